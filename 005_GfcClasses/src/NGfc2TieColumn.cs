/*
 * Reads the indenting width and height of a native entity for managed code, casting m_pEntity to
 * Gfc2TieColumn* before each Module1 call. Each value has a double getter and a separate has check
 * that the getter does not make itself.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2TieColumn : NGfc2Entity
{
    public NGfc2TieColumn(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public double getIndentingWidth()
    {
        double ret =  Module1.utf((Gfc2TieColumn*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasIndentingWidth()
    {
        bool ret =  Module1.utg((Gfc2TieColumn*) m_pEntity);
        return ret;
    }

    public double getIndentingHeight()
    {
        double ret =  Module1.uti((Gfc2TieColumn*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasIndentingHeight()
    {
        bool ret =  Module1.utj((Gfc2TieColumn*) m_pEntity);
        return ret;
    }

}
