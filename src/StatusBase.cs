/// <summary>
/// Base status whose selectable and expandable queries a subclass answers.
/// </summary>
internal abstract class StatusBase
{
    public abstract bool IsSelectable { get; }
    public abstract bool IsExpandable { get; }
}
