/*
 * Reads an insert point, an angle and a mirror flag from a native entity, casting m_pEntity to
 * Gfc2PointShape2d* before each Module1 call. Each value has a has method, and the insert point
 * also has a Ptr getter returning an NGfc2Vector2d.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointShape2d : NGfc2Shape2d
{
    public NGfc2PointShape2d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public int getInsertPt()
    {
        int ret =  Module1.tob((Gfc2PointShape2d*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasInsertPt()
    {
        bool ret =  Module1.toc((Gfc2PointShape2d*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// The NGfc2Vector2d is created with owner flag false, so a new wrapper comes back on each
    /// call.
    /// </summary>
    public NGfc2Vector2d getInsertPtPtr()
    {
        NGfc2Vector2d ret =  new NGfc2Vector2d( Module1.tod((Gfc2PointShape2d*) m_pEntity),false);
        return ret;
    }

    public double getAngle()
    {
        double ret =  Module1.tof((Gfc2PointShape2d*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasAngle()
    {
        bool ret =  Module1.tog((Gfc2PointShape2d*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Both the flag and hasMirrorFlag return bools marshalled as one byte.
    /// </summary>
    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool getMirrorFlag()
    {
        bool ret =  Module1.toi((Gfc2PointShape2d*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasMirrorFlag()
    {
        bool ret =  Module1.toj((Gfc2PointShape2d*) m_pEntity);
        return ret;
    }

}
