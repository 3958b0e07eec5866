/*
 * Adds nothing to NGfc2Entity beyond forwarding a native pointer and ownership flag.
 */
using braletor.objectbufnet;

public class NGfc2AxisGrid : NGfc2Entity
{
    public unsafe NGfc2AxisGrid(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }
}
