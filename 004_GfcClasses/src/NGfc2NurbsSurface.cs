/*
 * Reads a native surface entity by casting the inherited m_pEntity pointer to Gfc2NurbsSurface*
 * and making one Module1 call per method, with no managed state. Degree and control-point count
 * are stored separately for the U and V directions, each as a get/has pair. The control points are
 * one flat list with count, clear, indexed getter and indexed Ptr getter. Knots are kept as two
 * separate double lists, one for U and one for V, each with its own count, clear and indexed
 * getter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2NurbsSurface : NGfc2Surface
{
    public unsafe NGfc2NurbsSurface(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getDegreeU()
    {
        return Module1.npc((Gfc2NurbsSurface*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDegreeU()
    {
        return Module1.npd((Gfc2NurbsSurface*) m_pEntity);
    }

    public unsafe int getDegreeV()
    {
        return Module1.npf((Gfc2NurbsSurface*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDegreeV()
    {
        return Module1.npg((Gfc2NurbsSurface*) m_pEntity);
    }

    /// <summary>
    /// getCtrlPtCountU and getCtrlPtCountV are scalar fields read by their own Module1 calls. They
    /// are separate from getCtrlPtsCount, and this wrapper does nothing to keep those values
    /// consistent with each other.
    /// </summary>
    public unsafe int getCtrlPtCountU()
    {
        return Module1.npi((Gfc2NurbsSurface*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCtrlPtCountU()
    {
        return Module1.npj((Gfc2NurbsSurface*) m_pEntity);
    }

    public unsafe int getCtrlPtCountV()
    {
        return Module1.npl((Gfc2NurbsSurface*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCtrlPtCountV()
    {
        return Module1.npm((Gfc2NurbsSurface*) m_pEntity);
    }

    /// <summary>
    /// Counts the single flat control-point list. No U or V index is taken anywhere in this class,
    /// so any row-by-column layout is left to the caller.
    /// </summary>
    public unsafe int getCtrlPtsCount()
    {
        return Module1.npn((Gfc2NurbsSurface*) m_pEntity);
    }

    public unsafe void clearCtrlPts()
    {
        Module1.npo((Gfc2NurbsSurface*) m_pEntity);
    }

    public unsafe int getCtrlPts(int nIndex)
    {
        return Module1.npq((Gfc2NurbsSurface*) m_pEntity, nIndex);
    }

    /// <summary>
    /// Reuses the NGfc2NurbsCtrlPt3d wrapper, built fresh with bOwner false, for the entry at
    /// nIndex. nIndex is not checked here.
    /// </summary>
    public unsafe NGfc2NurbsCtrlPt3d getCtrlPtsPtr(int nIndex) => new NGfc2NurbsCtrlPt3d((void*) Module1.npr((Gfc2NurbsSurface*) m_pEntity, nIndex), false);

    public unsafe int getKnotsUCount()
    {
        return Module1.nps((Gfc2NurbsSurface*) m_pEntity);
    }

    public unsafe void clearKnotsU()
    {
        Module1.npt((Gfc2NurbsSurface*) m_pEntity);
    }

    /// <summary>
    /// Returns a U-direction knot as a double for nIndex. The V-direction knots are a separate list
    /// with their own count, and the two lists are not linked here.
    /// </summary>
    public unsafe double getKnotsU(int nIndex)
    {
        return Module1.npv((Gfc2NurbsSurface*) m_pEntity, nIndex);
    }

    public unsafe int getKnotsVCount()
    {
        return Module1.npw((Gfc2NurbsSurface*) m_pEntity);
    }

    public unsafe void clearKnotsV()
    {
        Module1.npx((Gfc2NurbsSurface*) m_pEntity);
    }

    public unsafe double getKnotsV(int nIndex)
    {
        return Module1.npz((Gfc2NurbsSurface*) m_pEntity, nIndex);
    }
}
