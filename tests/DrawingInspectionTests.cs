/*
 * Checks that the validation and spatial records return the findings they were built with: the
 * duplicate handles, the zero-length handle and a relationship.
 */
using Alnofen.Autodesk.Autocad.AppProvider;
using Xunit;

namespace Alnofen.Tests;

public class DrawingInspectionTests
{
    [Fact]
    public void InspectionResultCarriesItsFindings()
    {
        var validation = new ValidationDto
        {
            GeometryTolerance = 1e-6,
            DuplicateGroups = new[] { new DuplicateEntityGroupDto { EntityType = "Line", Handles = new[] { "1A", "1B" } } },
            ZeroLengthEntities = new[] { new ZeroLengthEntityDto { Handle = "2C", EntityType = "Line" } },
        };
        var spatial = new SpatialAnalysisDto
        {
            Method = "bounds",
            Relationships = new[] { new SpatialRelationshipDto { FirstHandle = "1A", SecondHandle = "2C", Relationship = "overlaps" } },
        };

        // Assert.Equal compares the arrays element by element, so both handles must come back in
        // the same order.
        Assert.Equal(new[] { "1A", "1B" }, validation.DuplicateGroups[0].Handles);
        Assert.Equal("2C", validation.ZeroLengthEntities[0].Handle);
        Assert.Equal("overlaps", spatial.Relationships[0].Relationship);
    }
}
