/*
 * Wraps a native entity pointer for managed callers, casting m_pEntity to Gfc2PointOpening* in
 * each method and returning a Module1 result unchanged. It reads a section, a height above floor
 * and a bool flag, each with its own has method.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointOpening : NGfc2Opening
{
    public NGfc2PointOpening(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public int getSection()
    {
        int ret =  Module1.tkz((Gfc2PointOpening*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasSection()
    {
        bool ret =  Module1.tla((Gfc2PointOpening*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// Each call creates a new NGfc2Section over the returned pointer with owner flag false.
    /// </summary>
    public NGfc2Section getSectionPtr()
    {
        NGfc2Section ret =  new NGfc2Section( Module1.tlb((Gfc2PointOpening*) m_pEntity),false);
        return ret;
    }

    public double getAboveFloorHeight()
    {
        double ret =  Module1.tld((Gfc2PointOpening*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasAboveFloorHeight()
    {
        bool ret =  Module1.tle((Gfc2PointOpening*) m_pEntity);
        return ret;
    }

    /// <summary>
    /// The U1 attribute marshals this bool result as one byte, matching the has methods.
    /// </summary>
    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool getObliqueWithWall()
    {
        bool ret =  Module1.tlg((Gfc2PointOpening*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasObliqueWithWall()
    {
        bool ret =  Module1.tlh((Gfc2PointOpening*) m_pEntity);
        return ret;
    }

}
