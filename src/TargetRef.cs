/// <summary>
/// Mutable value type pairing a ModifierKind target with an integer index.
/// </summary>
internal struct TargetRef
{
    public ModifierKind Target;
    public int Index;
}
