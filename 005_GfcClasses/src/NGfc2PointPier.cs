/*
 * Lets managed code read a native entity through Module1 functions, with each method first casting
 * the inherited m_pEntity to Gfc2PointPier*. It covers a section, length, width and top and bottom
 * elevations, each with a has method. The section and elevations also have a Ptr method that
 * returns a wrapper instead of the int. No value is cached, so every call goes back to the native
 * object.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointPier : NGfc2Pier
{
    /// <summary>
    /// Hands pEntity and bOwner to NGfc2Pier unchanged.
    /// </summary>
    public NGfc2PointPier(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public int getSection()
    {
        int ret =  Module1.tlk((Gfc2PointPier*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasSection()
    {
        bool ret =  Module1.tll((Gfc2PointPier*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// The NGfc2Section is built with owner flag false, so a new wrapper object comes back on every
    /// call.
    /// </summary>
    public NGfc2Section getSectionPtr()
    {
        NGfc2Section ret =  new NGfc2Section( Module1.tlm((Gfc2PointPier*) m_pEntity),false);
        return ret;
    }

    public double getLen()
    {
        double ret =  Module1.tlo((Gfc2PointPier*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasLen()
    {
        bool ret =  Module1.tlp((Gfc2PointPier*) m_pEntity);
        return ret;
    }

    public double getWidth()
    {
        double ret =  Module1.tlr((Gfc2PointPier*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasWidth()
    {
        bool ret =  Module1.tls((Gfc2PointPier*) m_pEntity);
        return ret;
    }

    public int getTopElev()
    {
        int ret =  Module1.tlu((Gfc2PointPier*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasTopElev()
    {
        bool ret =  Module1.tlv((Gfc2PointPier*) m_pEntity);
        return ret;
    }

    public NGfc2String getTopElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tlw((Gfc2PointPier*) m_pEntity),false);
        return ret;
    }

    public int getBottomElev()
    {
        int ret =  Module1.tly((Gfc2PointPier*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasBottomElev()
    {
        bool ret =  Module1.tlz((Gfc2PointPier*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Follows the same pattern as getTopElevPtr, with its own Module1 function.
    /// </summary>
    public NGfc2String getBottomElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tma((Gfc2PointPier*) m_pEntity),false);
        return ret;
    }

}
