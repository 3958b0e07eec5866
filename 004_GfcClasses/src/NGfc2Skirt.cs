/// <summary>
/// Only forwards the native pointer and ownership flag to NGfc2Entity.
/// </summary>
public unsafe class NGfc2Skirt : NGfc2Entity
{
    public NGfc2Skirt(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
}
