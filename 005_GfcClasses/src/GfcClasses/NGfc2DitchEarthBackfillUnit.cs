/*
 * Wraps a native ditch earth backfill unit; the constructor only forwards pointer and ownership
 * flag to NGfc2EarthBackfillUnit.
 */
using braletor.gfc.entity;
namespace GfcClasses
{
    public unsafe class NGfc2DitchEarthBackfillUnit : NGfc2EarthBackfillUnit
    {
        public NGfc2DitchEarthBackfillUnit(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }
    }
}
