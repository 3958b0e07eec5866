/*
 * Reads a native offset-curve entity by casting the inherited m_pEntity pointer to
 * Gfc2OffsetCurve2d* for each Module1 call. It exposes a double offset distance and an initial
 * curve, each with a has method. The initial curve is available as an int and as a wrapper.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2OffsetCurve2d : NGfc2Curve2d
{
    public unsafe NGfc2OffsetCurve2d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe double getOffDist()
    {
        return Module1.nqs((Gfc2OffsetCurve2d*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOffDist()
    {
        return Module1.nqt((Gfc2OffsetCurve2d*) m_pEntity);
    }

    public unsafe int getInitCurve()
    {
        return Module1.nqv((Gfc2OffsetCurve2d*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasInitCurve()
    {
        return Module1.nqw((Gfc2OffsetCurve2d*) m_pEntity);
    }

    /// <summary>
    /// The result is wrapped as the base type NGfc2Curve2d, never as a derived wrapper such as
    /// NGfc2NurbsCurve2d. Methods of a subtype can therefore only be reached by building a
    /// different wrapper over that pointer. bOwner is false.
    /// </summary>
    public unsafe NGfc2Curve2d getInitCurvePtr() => new NGfc2Curve2d((void*) Module1.nqx((Gfc2OffsetCurve2d*) m_pEntity), false);
}
