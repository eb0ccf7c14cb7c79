/*
 * Plain mutable containers for drawing bounds, entity tallies, validation findings and
 * spatial-analysis results; with no logic or defaults, every reference-typed property stays null
 * until assigned.
 */
using System.Collections.Generic;

namespace Alnofen.Autodesk.Autocad.AppProvider;

public sealed class BoundsDto
{
    /// <summary>
    /// Coordinates as a bare array; nothing checks its length or that Min lies below Max.
    /// </summary>
    public double[] Min { get; set; }

    public double[] Max { get; set; }
}

public sealed class DrawingSummaryDto
{
    public int EntityCount { get; set; }

    public Dictionary<string, int> ByType { get; set; }

    public Dictionary<string, int> ByLayer { get; set; }
}

public sealed class ValidationDto
{
    public double GeometryTolerance { get; set; }

    public DuplicateEntityGroupDto[] DuplicateGroups { get; set; }

    public ZeroLengthEntityDto[] ZeroLengthEntities { get; set; }
}

public sealed class SpatialAnalysisDto
{
    public string Method { get; set; }

    public bool IsExactGeometryInterference { get; set; }

    public bool Skipped { get; set; }

    public SpatialRelationshipDto[] Relationships { get; set; }
}

public sealed class DuplicateEntityGroupDto
{
    public string EntityType { get; set; }

    /// <summary>
    /// Handles of the entities that repeat one another.
    /// </summary>
    public string[] Handles { get; set; }
}

public sealed class ZeroLengthEntityDto
{
    public string Handle { get; set; }

    public string EntityType { get; set; }
}

public sealed class SpatialRelationshipDto
{
    public string FirstHandle { get; set; }

    public string SecondHandle { get; set; }

    /// <summary>
    /// The relationship found between the two entities, as text.
    /// </summary>
    public string Relationship { get; set; }
}
