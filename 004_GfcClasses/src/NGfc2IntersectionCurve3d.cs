/*
 * Wraps a native Gfc2IntersectionCurve3d that links two surfaces, Bases1 and Bases2, with a range
 * and a chart. Each part has an int getter, a bool has-check and a Ptr getter. The surfaces return
 * NGfc2Surface, the range returns NGfc2Intervald and the chart returns NGfc2InternalChart. Through
 * the chart, callers reach the list of NGfc2InternalPt elements.
 */
using NetObjectModel;

public class NGfc2IntersectionCurve3d : NGfc2Curve3d
{
    public unsafe NGfc2IntersectionCurve3d(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getBases1()
    {
        return Module1.mgy((Gfc2IntersectionCurve3d*)m_pEntity);
    }

    public unsafe bool hasBases1()
    {
        return Module1.mgz((Gfc2IntersectionCurve3d*)m_pEntity);
    }

    public unsafe NGfc2Surface getBases1Ptr()
    {
        return new NGfc2Surface(Module1.mha((Gfc2IntersectionCurve3d*)m_pEntity), false);
    }

    /// <summary>
    /// Bases2 uses Module1 calls separate from Bases1, so the two surfaces are read independently.
    /// </summary>
    public unsafe int getBases2()
    {
        return Module1.mhc((Gfc2IntersectionCurve3d*)m_pEntity);
    }

    public unsafe bool hasBases2()
    {
        return Module1.mhd((Gfc2IntersectionCurve3d*)m_pEntity);
    }

    public unsafe NGfc2Surface getBases2Ptr()
    {
        return new NGfc2Surface(Module1.mhe((Gfc2IntersectionCurve3d*)m_pEntity), false);
    }

    public unsafe int getRange()
    {
        return Module1.mhg((Gfc2IntersectionCurve3d*)m_pEntity);
    }

    public unsafe bool hasRange()
    {
        return Module1.mhh((Gfc2IntersectionCurve3d*)m_pEntity);
    }

    public unsafe NGfc2Intervald getRangePtr()
    {
        return new NGfc2Intervald(Module1.mhi((Gfc2IntersectionCurve3d*)m_pEntity), false);
    }

    public unsafe int getChart()
    {
        return Module1.mhk((Gfc2IntersectionCurve3d*)m_pEntity);
    }

    public unsafe bool hasChart()
    {
        return Module1.mhl((Gfc2IntersectionCurve3d*)m_pEntity);
    }

    /// <summary>
    /// The returned NGfc2InternalChart is a new wrapper with bOwner false, built around the pointer
    /// Module1 returns.
    /// </summary>
    public unsafe NGfc2InternalChart getChartPtr()
    {
        return new NGfc2InternalChart(Module1.mhm((Gfc2IntersectionCurve3d*)m_pEntity), false);
    }
};
