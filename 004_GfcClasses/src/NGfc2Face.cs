/*
 * Reads a native face: its surface as an NGfc2Surface, its box as an NGfc2Box3d, a same-direction
 * flag and an index, each with a has-check, on top of what NGfc2CommonPolygonEx provides.
 * NGfc2BrepBody.getFacesPtr hands out instances of this class with bOwner false. All accessors
 * forward m_pEntity, cast to Gfc2Face*, to Module1.
 */
using System.Runtime.InteropServices;
using braletor;

public class NGfc2Face : NGfc2CommonPolygonEx
{
    public unsafe NGfc2Face(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    public unsafe int getSurface()
    {
        return Module1.kdi((Gfc2Face*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSurface()
    {
        return Module1.kdj((Gfc2Face*)m_pEntity);
    }
    public unsafe NGfc2Surface getSurfacePtr()
    {
        return new NGfc2Surface(Module1.kdk((Gfc2Face*)m_pEntity), false);
    }
    public unsafe int getBox()
    {
        return Module1.kdm((Gfc2Face*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBox()
    {
        return Module1.kdn((Gfc2Face*)m_pEntity);
    }
    public unsafe NGfc2Box3d getBoxPtr()
    {
        return new NGfc2Box3d(Module1.kdo((Gfc2Face*)m_pEntity), false);
    }
    /// <summary>
    /// Both getSameDir and hasSameDir return a bool marshalled as a one-byte value, so the flag and
    /// its presence are separate native reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool getSameDir()
    {
        return Module1.kdq((Gfc2Face*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSameDir()
    {
        return Module1.kdr((Gfc2Face*)m_pEntity);
    }
    public unsafe int getIndex()
    {
        return Module1.kdt((Gfc2Face*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasIndex()
    {
        return Module1.kdu((Gfc2Face*)m_pEntity);
    }
}
