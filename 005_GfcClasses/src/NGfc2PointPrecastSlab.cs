/*
 * Reads length, width, thickness and top elevation from a native entity for managed code. Each
 * method casts the inherited m_pEntity to Gfc2PointPrecastSlab* and returns a Module1 result as
 * is. Every value has a separate has method, and the top elevation also has a Ptr form that wraps
 * the returned pointer in an NGfc2String.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointPrecastSlab : NGfc2PrecastSlab
{
    public NGfc2PointPrecastSlab(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Does not call hasLen first; the two are independent Module1 calls.
    /// </summary>
    public double getLen()
    {
        double ret =  Module1.tmr((Gfc2PointPrecastSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasLen()
    {
        bool ret =  Module1.tms((Gfc2PointPrecastSlab*) m_pEntity);
        return ret;
    }

    public double getWidth()
    {
        double ret =  Module1.tmu((Gfc2PointPrecastSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasWidth()
    {
        bool ret =  Module1.tmv((Gfc2PointPrecastSlab*) m_pEntity);
        return ret;
    }

    public double getThickness()
    {
        double ret =  Module1.tmx((Gfc2PointPrecastSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasThickness()
    {
        bool ret =  Module1.tmy((Gfc2PointPrecastSlab*) m_pEntity);
        return ret;
    }

    public int getTopElev()
    {
        int ret =  Module1.tna((Gfc2PointPrecastSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasTopElev()
    {
        bool ret =  Module1.tnb((Gfc2PointPrecastSlab*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// The wrapper is made with owner flag false.
    /// </summary>
    public NGfc2String getTopElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tnc((Gfc2PointPrecastSlab*) m_pEntity),false);
        return ret;
    }

}
