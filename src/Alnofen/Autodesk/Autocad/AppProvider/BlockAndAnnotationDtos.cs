/*
 * Plain mutable shapes for text, multiline text, dimensions, block references with attributes and
 * dynamic properties, block definitions and external references. They hold no logic;
 * reference-typed properties, including the lists and dictionaries, stay null until a caller
 * assigns them.
 */
namespace Alnofen.Autodesk.Autocad.AppProvider;

public sealed class TextDto
{
    public string Value { get; set; }

    public double[] Position { get; set; }

    public double Height { get; set; }

    public double RotationRadians { get; set; }
}

public sealed class MTextDto
{
    public string Value { get; set; }

    public double[] Position { get; set; }

    public double Height { get; set; }
}

public sealed class DimensionDto
{
    public string DisplayedText { get; set; }

    /// <summary>
    /// Nullable, so a dimension can carry displayed text without a numeric measurement.
    /// </summary>
    public double? Measurement { get; set; }
}

public sealed class BlockAttributeDto
{
    public string Tag { get; set; }

    public string Value { get; set; }
}

public sealed class DynamicBlockPropertyDto
{
    public string Name { get; set; }

    /// <summary>
    /// Typed as object so a property of any value type fits; AllowedValues is equally untyped and
    /// may be null.
    /// </summary>
    public object Value { get; set; }

    public string Units { get; set; }

    public bool ReadOnly { get; set; }

    public object[] AllowedValues { get; set; }
}

public sealed class BlockDto
{
    public string Name { get; set; }

    public bool IsDynamic { get; set; }

    public double[] Position { get; set; }

    public double RotationRadians { get; set; }

    /// <summary>
    /// Scale uses named X, Y and Z components, whereas positions are bare arrays.
    /// </summary>
    public ScaleDto Scale { get; set; }

    public System.Collections.Generic.List<BlockAttributeDto> Attributes { get; set; }

    public System.Collections.Generic.List<DynamicBlockPropertyDto> DynamicProperties { get; set; }
}

public sealed class ScaleDto
{
    public double X { get; set; }

    public double Y { get; set; }

    public double Z { get; set; }
}

public sealed class BlockDefinitionDto
{
    public string Name { get; set; }

    public string Handle { get; set; }

    public double[] Origin { get; set; }

    public bool IsAnonymous { get; set; }

    public bool IsExternalReference { get; set; }

    public bool IsOverlayReference { get; set; }

    public int EntityCount { get; set; }

    public int UnreadableEntityCount { get; set; }

    /// <summary>
    /// Stored apart from Entities; nothing here compares it with EntityCount or the list's size.
    /// </summary>
    public bool EntitiesTruncated { get; set; }

    public System.Collections.Generic.Dictionary<string, int> EntityTypes { get; set; }

    /// <summary>
    /// Each entity is an open string-keyed map, so its keys and value types are fixed by whoever
    /// fills it, not by this class.
    /// </summary>
    public System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>> Entities { get; set; }
}

public sealed class ExternalReferenceDto
{
    public string Name { get; set; }

    public string Handle { get; set; }

    public string StoredPath { get; set; }

    public string ResolvedPath { get; set; }

    public bool Exists { get; set; }

    public bool IsOverlay { get; set; }

    public bool IsUnloaded { get; set; }

    public string Status { get; set; }
}
