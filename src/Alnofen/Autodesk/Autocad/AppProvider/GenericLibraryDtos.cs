/*
 * Plain mutable shapes for layer state and per-kind entity geometry, from lines and circles to
 * splines, regions, meshes and hatches. They compute nothing: values such as Length, Circumference
 * or Area are stored as given, points are bare double arrays of unchecked length, and
 * reference-typed properties stay null until assigned.
 */
namespace Alnofen.Autodesk.Autocad.AppProvider;

public sealed class LayerDto
{
    public string Name { get; set; }

    public bool IsOff { get; set; }

    public bool IsFrozen { get; set; }

    public bool IsLocked { get; set; }

    /// <summary>
    /// A short color index; no range is enforced here.
    /// </summary>
    public short ColorIndex { get; set; }
}

public sealed class LineGeometryDto
{
    public double[] Start { get; set; }

    public double[] End { get; set; }

    public double Length { get; set; }
}

public sealed class CircleGeometryDto
{
    public double[] Center { get; set; }

    public double Radius { get; set; }

    public double Circumference { get; set; }

    public double Area { get; set; }
}

public sealed class ArcGeometryDto
{
    public double[] Center { get; set; }

    public double Radius { get; set; }

    /// <summary>
    /// Nothing here ties the angles to Start and End; each is stored independently.
    /// </summary>
    public double StartAngleRadians { get; set; }

    public double EndAngleRadians { get; set; }

    public double[] Start { get; set; }

    public double[] End { get; set; }

    /// <summary>
    /// Nullable, unlike LineGeometryDto.Length, so an absent length can be told apart from zero.
    /// </summary>
    public double? Length { get; set; }
}

public sealed class EllipseGeometryDto
{
    public double[] Center { get; set; }

    public double[] MajorAxis { get; set; }

    public double MajorRadius { get; set; }

    public double MinorRadius { get; set; }

    public double StartAngleRadians { get; set; }

    public double EndAngleRadians { get; set; }

    public double[] Start { get; set; }

    public double[] End { get; set; }

    public double? Length { get; set; }
}

public sealed class PolylineGeometryDto
{
    public bool Closed { get; set; }

    public double Length { get; set; }

    /// <summary>
    /// Jagged array with one coordinate array per vertex; each inner array may differ in length.
    /// </summary>
    public double[][] Vertices { get; set; }
}

public sealed class SplineGeometryDto
{
    public int Degree { get; set; }

    public bool Closed { get; set; }

    public bool IsPlanar { get; set; }

    public bool IsRational { get; set; }

    public bool HasFitData { get; set; }

    public double? Length { get; set; }

    /// <summary>
    /// Stored independently of ControlPoints; nothing here checks it against the array's size.
    /// </summary>
    public bool ControlPointsTruncated { get; set; }

    public double[][] ControlPoints { get; set; }

    public double[][] FitPoints { get; set; }
}

public sealed class RegionGeometryDto
{
    public double? Area { get; set; }

    public double? Perimeter { get; set; }

    public double[] Normal { get; set; }
}

public sealed class MeshGeometryDto
{
    public int VertexCount { get; set; }

    public int FaceCount { get; set; }

    public int SubdividedVertexCount { get; set; }

    public int SubdividedFaceCount { get; set; }
}

public sealed class HatchGeometryDto
{
    /// <summary>
    /// Nullable like RegionGeometryDto.Area, leaving room for an area that was not obtained.
    /// </summary>
    public double? Area { get; set; }

    public bool Associative { get; set; }

    public int LoopCount { get; set; }

    public string PatternName { get; set; }

    public string PatternType { get; set; }

    public double PatternAngleRadians { get; set; }

    public double PatternScale { get; set; }

    public double Elevation { get; set; }

    public double[] Normal { get; set; }
}
