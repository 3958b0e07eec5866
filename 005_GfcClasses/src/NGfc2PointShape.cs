/*
 * Extends NGfc2SectionPointShape with a height, an oblique direction and a top polygon read from
 * the native entity. Each method casts m_pEntity to Gfc2PointShape* and returns a Module1 result.
 * The direction and polygon each have an int getter, a has check and a Ptr getter returning a
 * wrapper.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointShape : NGfc2SectionPointShape
{
    public NGfc2PointShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public double getHeight()
    {
        double ret =  Module1.tnp((Gfc2PointShape*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasHeight()
    {
        bool ret =  Module1.tnq((Gfc2PointShape*) m_pEntity);
        return ret;
    }

    public int getObliqueDir()
    {
        int ret =  Module1.tns((Gfc2PointShape*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasObliqueDir()
    {
        bool ret =  Module1.tnt((Gfc2PointShape*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Builds a new NGfc2Vector3d with owner flag false on every call.
    /// </summary>
    public NGfc2Vector3d getObliqueDirPtr()
    {
        NGfc2Vector3d ret =  new NGfc2Vector3d( Module1.tnu((Gfc2PointShape*) m_pEntity),false);
        return ret;
    }

    public int getTopPoly()
    {
        int ret =  Module1.tnw((Gfc2PointShape*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasTopPoly()
    {
        bool ret =  Module1.tnx((Gfc2PointShape*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Like getObliqueDirPtr, wraps the returned pointer in a new NGfc2Polygon with owner flag
    /// false.
    /// </summary>
    public NGfc2Polygon getTopPolyPtr()
    {
        NGfc2Polygon ret =  new NGfc2Polygon( Module1.tny((Gfc2PointShape*) m_pEntity),false);
        return ret;
    }

}
