
/// <summary>
/// Wraps a native Gfc2HermiteCurve3d pointer held in the inherited m_pEntity and exposes its
/// control-point list by count, clear and per-index access. Every call forwards directly to a
/// Module1 function.
/// </summary>
public class NGfc2HermiteCurve3d : NGfc2Curve3d
{
    public unsafe NGfc2HermiteCurve3d(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getCtrlPtsCount()
    {
        return Module1.lzl((Gfc2HermiteCurve3d*)m_pEntity);
    }

    public unsafe void clearCtrlPts()
    {
        Module1.lzm((Gfc2HermiteCurve3d*)m_pEntity);
    }

    public unsafe int getCtrlPts(int nIndex)
    {
        return Module1.lzo((Gfc2HermiteCurve3d*)m_pEntity, nIndex);
    }

    public unsafe NGfc2HermiteCtrlPt3d getCtrlPtsPtr(int nIndex)
    {
        return new NGfc2HermiteCtrlPt3d(Module1.lzp((Gfc2HermiteCurve3d*)m_pEntity, nIndex), false);
    }
};
