/*
 * Gives managed code access to a native entity's elevations and units, plus clearUnits. Each
 * method casts m_pEntity to Gfc2PointPileCap* and calls one Module1 function. Elevations come as
 * has/get pairs with Ptr forms returning NGfc2String, and units are read through a count and an
 * index.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointPileCap : NGfc2PileCap
{
    public NGfc2PointPileCap(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public int getBottomElev()
    {
        int ret =  Module1.tmd((Gfc2PointPileCap*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasBottomElev()
    {
        bool ret =  Module1.tme((Gfc2PointPileCap*) m_pEntity);
        return ret;
    }

    public NGfc2String getBottomElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tmf((Gfc2PointPileCap*) m_pEntity),false);
        return ret;
    }

    public int getTopElev()
    {
        int ret =  Module1.tmh((Gfc2PointPileCap*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasTopElev()
    {
        bool ret =  Module1.tmi((Gfc2PointPileCap*) m_pEntity);
        return ret;
    }

    public NGfc2String getTopElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tmj((Gfc2PointPileCap*) m_pEntity),false);
        return ret;
    }

    public int getUnitsCount()
    {
        int ret =  Module1.tmk((Gfc2PointPileCap*) m_pEntity);
        return ret;
    }

    public void clearUnits()
    {
        Module1.tml((Gfc2PointPileCap*) m_pEntity);
    }

    /// <summary>
    /// nIndex reaches Module1 unchecked; no bound against getUnitsCount is applied here.
    /// </summary>
    public int getUnits(int nIndex)
    {
        int ret =  Module1.tmn((Gfc2PointPileCap*) m_pEntity, nIndex);
        return ret;
    }

    /// <summary>
    /// Returns a new NGfc2PileCapUnit created with owner flag false around the pointer for nIndex.
    /// </summary>
    public NGfc2PileCapUnit getUnitsPtr(int nIndex)
    {
        NGfc2PileCapUnit ret =  new NGfc2PileCapUnit( Module1.tmo((Gfc2PointPileCap*) m_pEntity, nIndex),false);
        return ret;
    }

}
