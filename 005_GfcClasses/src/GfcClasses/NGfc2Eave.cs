/*
 * Wraps a native eave entity, passing pointer and ownership flag straight to NGfc2Entity.
 */
namespace GfcClasses
{
    public unsafe class NGfc2Eave : NGfc2Entity
    {
        public NGfc2Eave(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }
    }
}
