/*
 * Wraps a native door entity, forwarding pointer and ownership flag unchanged to NGfc2Entity.
 */
namespace GfcClasses
{
    public unsafe class NGfc2Door : NGfc2Entity
    {
        public NGfc2Door(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }
    }
}
