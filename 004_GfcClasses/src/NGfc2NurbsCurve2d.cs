/*
 * Reads a native 2D curve entity by casting the inherited m_pEntity pointer to Gfc2NurbsCurve2d*
 * and making one Module1 call per method, with no managed state. Degree has a get/has pair.
 * Control points and knots are lists, each with a count, a clear and an indexed getter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2NurbsCurve2d : NGfc2Curve2d
{
    public unsafe NGfc2NurbsCurve2d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getDegree()
    {
        return Module1.nob((Gfc2NurbsCurve2d*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDegree()
    {
        return Module1.noc((Gfc2NurbsCurve2d*) m_pEntity);
    }

    public unsafe int getCtrlPtsCount()
    {
        return Module1.nod((Gfc2NurbsCurve2d*) m_pEntity);
    }

    public unsafe void clearCtrlPts()
    {
        Module1.noe((Gfc2NurbsCurve2d*) m_pEntity);
    }

    public unsafe int getCtrlPts(int nIndex)
    {
        return Module1.nog((Gfc2NurbsCurve2d*) m_pEntity, nIndex);
    }

    /// <summary>
    /// Wraps the pointer returned for nIndex in a new NGfc2NurbsCtrlPt2d with bOwner false. nIndex
    /// is forwarded without any check in this wrapper.
    /// </summary>
    public unsafe NGfc2NurbsCtrlPt2d getCtrlPtsPtr(int nIndex) => new NGfc2NurbsCtrlPt2d((void*) Module1.noh((Gfc2NurbsCurve2d*) m_pEntity, nIndex), false);

    public unsafe int getKnotsCount()
    {
        return Module1.noi((Gfc2NurbsCurve2d*) m_pEntity);
    }

    public unsafe void clearKnots()
    {
        Module1.noj((Gfc2NurbsCurve2d*) m_pEntity);
    }

    /// <summary>
    /// Knots come back as plain doubles, so this list has no Ptr form, unlike the control points.
    /// </summary>
    public unsafe double getKnots(int nIndex)
    {
        return Module1.nol((Gfc2NurbsCurve2d*) m_pEntity, nIndex);
    }
}
