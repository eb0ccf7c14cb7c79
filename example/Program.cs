/*
 * Builds sample drawing records for a layer, a line, a block, a summary, validation findings and a
 * spatial relationship, and prints one line for each. It then reads a status through its abstract
 * base and steps a progress dialog from 0 to 100.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alnofen.Autodesk.Autocad.AppProvider;

var layer = new LayerDto { Name = "Walls", ColorIndex = 1 };
// Length is set here rather than computed; 5 matches the distance from (0,0,0) to (3,4,0), since
// 3² + 4² = 25.
var line = new LineGeometryDto { Start = new[] { 0.0, 0.0, 0.0 }, End = new[] { 3.0, 4.0, 0.0 }, Length = 5 };
var block = new BlockDto
{
    Name = "Door",
    Attributes = new List<BlockAttributeDto> { new BlockAttributeDto { Tag = "WIDTH", Value = "900" } },
};
var summary = new DrawingSummaryDto
{
    EntityCount = 2,
    ByType = new Dictionary<string, int> { ["Line"] = 1, ["BlockReference"] = 1 },
    ByLayer = new Dictionary<string, int> { [layer.Name] = 2 },
};
var validation = new ValidationDto
{
    DuplicateGroups = new[] { new DuplicateEntityGroupDto { EntityType = "Line", Handles = new[] { "1A", "1B" } } },
    ZeroLengthEntities = new[] { new ZeroLengthEntityDto { Handle = "2C", EntityType = "Line" } },
};
var spatial = new SpatialAnalysisDto
{
    Method = "bounds",
    Relationships = new[] { new SpatialRelationshipDto { FirstHandle = "1A", SecondHandle = "3D", Relationship = "overlaps" } },
};

Console.WriteLine($"Layer {layer.Name}, color {layer.ColorIndex}");
Console.WriteLine($"Line ({string.Join(", ", line.Start)}) to ({string.Join(", ", line.End)}), length {line.Length}");
Console.WriteLine($"Block {block.Name}: {block.Attributes[0].Tag} = {block.Attributes[0].Value}");
// The ByLayer key was taken from layer.Name, so this lookup finds it; a key that does not match
// would throw.
Console.WriteLine($"{summary.EntityCount} entities; on {layer.Name}: {summary.ByLayer[layer.Name]}");
Console.WriteLine($"Duplicate {validation.DuplicateGroups[0].EntityType}s: {string.Join(", ", validation.DuplicateGroups[0].Handles)}");
Console.WriteLine($"Zero-length {validation.ZeroLengthEntities[0].EntityType}: {validation.ZeroLengthEntities[0].Handle}");
var relationship = spatial.Relationships[0];
Console.WriteLine($"{spatial.Method}: {relationship.FirstHandle} {relationship.Relationship} {relationship.SecondHandle}");

// Declared as StatusBase, so both flags are read through the abstract properties.
StatusBase status = new StatusFlags(true, false);
Console.WriteLine($"Selectable {status.IsSelectable}, expandable {status.IsExpandable}");

using var dialog = new ProgressDialog();
dialog.Show();
// value runs 0, 25, 50, 75, 100, so value / 25 + 1 gives steps 1 to 5; at 50 it shows step 3 of 5.
for (var value = 0; value <= 100; value += 25)
{
    dialog.SetProgress("Inspecting drawing", $"step {value / 25 + 1} of 5", value);
    // Handles pending window messages so the dialog repaints, since this loop never returns to a
    // message loop.
    Application.DoEvents();
}
dialog.Close();
Console.WriteLine("Progress reached 100");
