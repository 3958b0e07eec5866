/// <summary>
/// Only forwards the native pointer and ownership flag to NGfc2Entity.
/// </summary>
public unsafe class NGfc2RibbonWin : NGfc2Entity
{
    public NGfc2RibbonWin(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
}
