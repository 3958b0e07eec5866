/*
 * Reads properties of a native entity for managed code. Every method casts the inherited m_pEntity
 * to Gfc2PointLintel* and returns the result of a Module1 call without change. Most values come as
 * a has/get pair in which the has method is a separate call that the getter does not make itself.
 * Section and top elevation add a Ptr form that wraps the returned native pointer.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointLintel : NGfc2Lintel
{
    /// <summary>
    /// Passes pEntity and bOwner straight to NGfc2Lintel; this class keeps no state of its own.
    /// </summary>
    public NGfc2PointLintel(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public int getSection()
    {
        int ret =  Module1.tkb((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasSection()
    {
        bool ret =  Module1.tkc((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Returns a new NGfc2Section built with owner flag false around the pointer Module1 gives.
    /// This is distinct from the int that getSection returns.
    /// </summary>
    public NGfc2Section getSectionPtr()
    {
        NGfc2Section ret =  new NGfc2Section( Module1.tkd((Gfc2PointLintel*) m_pEntity),false);
        return ret;
    }

    public double getLen()
    {
        double ret =  Module1.tkf((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasLen()
    {
        bool ret =  Module1.tkg((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    public double getStartPtLenInWall()
    {
        double ret =  Module1.tki((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasStartPtLenInWall()
    {
        bool ret =  Module1.tkj((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    public double getEndPtLenInWall()
    {
        double ret =  Module1.tkl((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasEndPtLenInWall()
    {
        bool ret =  Module1.tkm((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Returns the Gfc2LintelPosition value straight from Module1, with no conversion to a managed
    /// type.
    /// </summary>
    public unsafe Gfc2LintelPosition getPosition()
    {
        Gfc2LintelPosition ret =  Module1.tko((Gfc2PointLintel*) m_pEntity);
        return ret;
    }
    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasPosition()
    {
        bool ret =  Module1.tkp((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    public int getTopElev()
    {
        int ret =  Module1.tkr((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasTopElev()
    {
        bool ret =  Module1.tks((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    public NGfc2String getTopElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tkt((Gfc2PointLintel*) m_pEntity),false);
        return ret;
    }

    /// <summary>
    /// Like the other doubles here, the offset is returned as is; hasCenterAxisOffSet is the
    /// separate check.
    /// </summary>
    public double getCenterAxisOffSet()
    {
        double ret =  Module1.tkv((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasCenterAxisOffSet()
    {
        bool ret =  Module1.tkw((Gfc2PointLintel*) m_pEntity);
        return ret;
    }

}
