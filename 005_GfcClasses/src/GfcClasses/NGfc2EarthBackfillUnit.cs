/*
 * Wraps one native backfill layer and exposes its depth as a double with a has-flag. Each value is
 * read through a Module1 call on the cast m_pEntity pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2EarthBackfillUnit : NGfc2Entity {

public unsafe NGfc2EarthBackfillUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

/// <summary>
/// Returns the depth without checking hasDepth.
/// </summary>
public double getDepth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EarthBackfillUnit*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2EarthBackfillUnit_getDepth(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasDepth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EarthBackfillUnit*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2EarthBackfillUnit_hasDepth(mPEntity);
        return ret;
    }
}
}
}
