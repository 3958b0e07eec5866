/*
 * Exposes the indexed layer list of a native earth backfill entity. The count, clear and indexed
 * getters each cast m_pEntity and call Module1. nIndex is passed through with no managed range
 * check against getLayersCount. getLayersPtr wraps each layer as a new NGfc2EarthBackfillUnit with
 * bOwner false.
 */
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2EarthBackfill : NGfc2Entity {

public unsafe NGfc2EarthBackfill(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

public int getLayersCount() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EarthBackfill*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2EarthBackfill_getLayersCount(mPEntity);
        return ret;
    }
}

/// <summary>
/// Nothing is cached in this class, so getLayersCount re-reads the count from native code on every
/// call.
/// </summary>
public void clearLayers() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EarthBackfill*)m_pEntity;
        GfcClasses.Module1.Gfc2EarthBackfill_clearLayers(mPEntity);
    }
}

public int getLayers(int nIndex) {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EarthBackfill*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2EarthBackfill_getLayers(mPEntity, nIndex);
        return ret;
    }
}

public NGfc2EarthBackfillUnit getLayersPtr(int nIndex) {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EarthBackfill*)m_pEntity;
        NGfc2EarthBackfillUnit ret = new NGfc2EarthBackfillUnit(GfcClasses.Module1.Gfc2EarthBackfill_getLayersPtr(mPEntity, nIndex), false);
        return ret;
    }
}
}
}
