/*
 * Adds section access to NGfc2SlabHole by casting m_pEntity to Gfc2PointSlabHole* for an int
 * getter, a has check and getSectionPtr. getSectionPtr wraps the returned pointer in a new
 * NGfc2Section with owner flag false.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointSlabHole : NGfc2SlabHole
{
    public NGfc2PointSlabHole(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public int getSection()
    {
        int ret =  Module1.tom((Gfc2PointSlabHole*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasSection()
    {
        bool ret =  Module1.ton((Gfc2PointSlabHole*) m_pEntity);
        return ret;
    }

    public NGfc2Section getSectionPtr()
    {
        NGfc2Section ret =  new NGfc2Section( Module1.too((Gfc2PointSlabHole*) m_pEntity),false);
        return ret;
    }

}
