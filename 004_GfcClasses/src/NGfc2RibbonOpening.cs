/// <summary>
/// Only forwards the native pointer and ownership flag to NGfc2Entity.
/// </summary>
public unsafe class NGfc2RibbonOpening : NGfc2Entity
{
    public NGfc2RibbonOpening(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
}
