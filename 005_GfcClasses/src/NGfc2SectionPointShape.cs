/*
 * Adds a polygon to NGfc2CustomPointShape, read from the native entity by casting m_pEntity to
 * Gfc2SectionPointShape*. It offers an int getter, a has check, and getPolyPtr, which wraps the
 * returned pointer in a new NGfc2Polygon with owner flag false.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2SectionPointShape : NGfc2CustomPointShape
{
    public NGfc2SectionPointShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public int getPoly()
    {
        int ret =  Module1.ufa((Gfc2SectionPointShape*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasPoly()
    {
        bool ret =  Module1.ufb((Gfc2SectionPointShape*) m_pEntity);
        return ret;
    }

    public NGfc2Polygon getPolyPtr()
    {
        NGfc2Polygon ret =  new NGfc2Polygon( Module1.ufc((Gfc2SectionPointShape*) m_pEntity),false);
        return ret;
    }

}
