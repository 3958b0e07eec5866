/*
 * Wraps a native entity pointer so managed code can read it. Each method casts the inherited
 * m_pEntity to Gfc2PointIsolatedColumnFinish* and returns a Module1 result unchanged. Values come
 * as has/get pairs, and the elevations also have a Ptr form that wraps the returned pointer.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointIsolatedColumnFinish : NGfc2IsolatedColumnFinish
{
    /// <summary>
    /// Forwards the native pointer and owner flag to the base class. The flag is marshalled as a
    /// one-byte bool.
    /// </summary>
    public NGfc2PointIsolatedColumnFinish(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public double getThickness()
    {
        double ret =  Module1.tjb((Gfc2PointIsolatedColumnFinish*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasThickness()
    {
        bool ret =  Module1.tjc((Gfc2PointIsolatedColumnFinish*) m_pEntity);
        return ret;
    }

    public int getTopElev()
    {
        int ret =  Module1.tje((Gfc2PointIsolatedColumnFinish*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasTopElev()
    {
        bool ret =  Module1.tjf((Gfc2PointIsolatedColumnFinish*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Builds a new NGfc2String around the returned pointer with owner flag false, so each call
    /// yields a separate wrapper object.
    /// </summary>
    public NGfc2String getTopElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tjg((Gfc2PointIsolatedColumnFinish*) m_pEntity),false);
        return ret;
    }

    public int getBottomElev()
    {
        int ret =  Module1.tji((Gfc2PointIsolatedColumnFinish*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasBottomElev()
    {
        bool ret =  Module1.tjj((Gfc2PointIsolatedColumnFinish*) m_pEntity);
        return ret;
    }

    public NGfc2String getBottomElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tjk((Gfc2PointIsolatedColumnFinish*) m_pEntity),false);
        return ret;
    }

}
