/*
 * Adds section access to NGfc2Rooflight. Each method casts m_pEntity to Gfc2PointRooflight* and
 * returns a Module1 result, and getSectionPtr wraps the returned pointer in a new NGfc2Section
 * whose owner flag is false.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointRooflight : NGfc2Rooflight
{
    public NGfc2PointRooflight(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public int getSection()
    {
        int ret =  Module1.tnf((Gfc2PointRooflight*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasSection()
    {
        bool ret =  Module1.tng((Gfc2PointRooflight*) m_pEntity);
        return ret;
    }

    public NGfc2Section getSectionPtr()
    {
        NGfc2Section ret =  new NGfc2Section( Module1.tnh((Gfc2PointRooflight*) m_pEntity),false);
        return ret;
    }

}
