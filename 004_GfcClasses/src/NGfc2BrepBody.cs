/*
 * Wraps a native brep body pointer so managed code can read its face and edge lists: counts,
 * clears, per-index int values and per-index NGfc2Face or NGfc2Edge wrappers, each forwarded to
 * one Module1 function on m_pEntity cast to Gfc2BrepBody*.
 */
using System.Runtime.InteropServices;
using braletor;

public class NGfc2BrepBody : NGfc2Body
{
    public unsafe NGfc2BrepBody(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    public unsafe int getFacesCount()
    {
        return Module1.iqf((Gfc2BrepBody*)m_pEntity);
    }
    public unsafe void clearFaces()
    {
        Module1.iqg((Gfc2BrepBody*)m_pEntity);
    }
    public unsafe int getFaces(int nIndex)
    {
        return Module1.iqi((Gfc2BrepBody*)m_pEntity, nIndex);
    }
    public unsafe NGfc2Face getFacesPtr(int nIndex)
    {
        // The NGfc2Face is built with bOwner false, and nIndex goes straight to Module1.iqj with
        // no check against getFacesCount() here.
        return new NGfc2Face(Module1.iqj((Gfc2BrepBody*)m_pEntity, nIndex), false);
    }
    public unsafe int getEdgesCount()
    {
        return Module1.iqk((Gfc2BrepBody*)m_pEntity);
    }
    public unsafe void clearEdges()
    {
        Module1.iql((Gfc2BrepBody*)m_pEntity);
    }
    public unsafe int getEdges(int nIndex)
    {
        return Module1.iqn((Gfc2BrepBody*)m_pEntity, nIndex);
    }
    public unsafe NGfc2Edge getEdgesPtr(int nIndex)
    {
        return new NGfc2Edge(Module1.iqo((Gfc2BrepBody*)m_pEntity, nIndex), false);
    }
}
