/// <summary>
/// Answers the base status's selectable and expandable queries through read-only auto-properties.
/// </summary>
internal class StatusFlags : StatusBase
{
    public override bool IsSelectable { get; }
    public override bool IsExpandable { get; }

    public StatusFlags(bool isSelectable, bool isExpandable)
    {
        IsSelectable = isSelectable;
        IsExpandable = isExpandable;
    }
}
