/*
 * Exposes the shape of a native entity to managed code: width, thickness, internal radius, spiral
 * angle, a clockwise flag, and top and bottom elevations. Each method casts the inherited
 * m_pEntity to Gfc2PointSpiralSlab* and returns one Module1 result unchanged, with no caching or
 * checks in between. Every value has its own has method, which the getter does not call. The two
 * elevations add Ptr getters that wrap the returned pointer.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointSpiralSlab : NGfc2SpiralSlab
{
    /// <summary>
    /// Passes pEntity and bOwner to NGfc2SpiralSlab; no state is added here.
    /// </summary>
    public NGfc2PointSpiralSlab(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public double getWidth()
    {
        double ret =  Module1.tor((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasWidth()
    {
        bool ret =  Module1.tos((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    public double getThickness()
    {
        double ret =  Module1.tou((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasThickness()
    {
        bool ret =  Module1.tov((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    public double getInternalRadius()
    {
        double ret =  Module1.tox((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasInternalRadius()
    {
        bool ret =  Module1.toy((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Returns the angle exactly as Module1 gives it; no unit conversion happens in this method.
    /// </summary>
    public double getSpiralAngle()
    {
        double ret =  Module1.tpa((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasSpiralAngle()
    {
        bool ret =  Module1.tpb((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// The U1 return attribute marshals this flag as a single byte.
    /// </summary>
    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool getClockwise()
    {
        bool ret =  Module1.tpd((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasClockwise()
    {
        bool ret =  Module1.tpe((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    public int getTopElev()
    {
        int ret =  Module1.tpg((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasTopElev()
    {
        bool ret =  Module1.tph((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    public NGfc2String getTopElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tpi((Gfc2PointSpiralSlab*) m_pEntity),false);
        return ret;
    }

    public int getBottomElev()
    {
        int ret =  Module1.tpk((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasBottomElev()
    {
        bool ret =  Module1.tpl((Gfc2PointSpiralSlab*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Each call wraps the returned pointer in a new NGfc2String with owner flag false.
    /// </summary>
    public NGfc2String getBottomElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tpm((Gfc2PointSpiralSlab*) m_pEntity),false);
        return ret;
    }

}
