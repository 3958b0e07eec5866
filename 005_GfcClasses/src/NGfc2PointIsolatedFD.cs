/*
 * Gives managed access to a native entity held as m_pEntity. Each method casts the pointer to
 * Gfc2PointIsolatedFD* and reads elevations and a list of units through Module1 functions. The
 * units are read by count and index, and clearUnits acts on the same native object.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointIsolatedFD : NGfc2IsolatedFD
{
    public NGfc2PointIsolatedFD(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public int getBottomElev()
    {
        int ret =  Module1.tjn((Gfc2PointIsolatedFD*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasBottomElev()
    {
        bool ret =  Module1.tjo((Gfc2PointIsolatedFD*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Wraps the returned pointer in a fresh NGfc2String with owner flag false. getBottomElev and
    /// hasBottomElev use separate Module1 calls.
    /// </summary>
    public NGfc2String getBottomElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tjp((Gfc2PointIsolatedFD*) m_pEntity),false);
        return ret;
    }

    public int getTopElev()
    {
        int ret =  Module1.tjr((Gfc2PointIsolatedFD*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasTopElev()
    {
        bool ret =  Module1.tjs((Gfc2PointIsolatedFD*) m_pEntity);
        return ret;
    }

    public NGfc2String getTopElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tjt((Gfc2PointIsolatedFD*) m_pEntity),false);
        return ret;
    }

    public int getUnitsCount()
    {
        int ret =  Module1.tju((Gfc2PointIsolatedFD*) m_pEntity);
        return ret;
    }

    public void clearUnits()
    {
        Module1.tjv((Gfc2PointIsolatedFD*) m_pEntity);
    }

    /// <summary>
    /// nIndex is passed through unchanged, and nothing here compares it with getUnitsCount, so
    /// callers must bound it themselves.
    /// </summary>
    public int getUnits(int nIndex)
    {
        int ret =  Module1.tjx((Gfc2PointIsolatedFD*) m_pEntity, nIndex);
        return ret;
    }

    public NGfc2IsolatedFDUnit getUnitsPtr(int nIndex)
    {
        NGfc2IsolatedFDUnit ret =  new NGfc2IsolatedFDUnit( Module1.tjy((Gfc2PointIsolatedFD*) m_pEntity, nIndex),false);
        return ret;
    }

}
