/*
 * Wraps a native door-window entity; the constructor only forwards pointer and ownership flag to
 * NGfc2Entity.
 */
namespace GfcClasses
{
    public unsafe class NGfc2DoorWin : NGfc2Entity
    {
        public NGfc2DoorWin(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }
    }
}
