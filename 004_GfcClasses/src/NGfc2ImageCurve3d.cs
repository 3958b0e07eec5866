/*
 * Exposes two linked parts of a native Gfc2ImageCurve3d, a 2D curve and a surface. Each part has
 * an int getter, a bool has-check, and a Ptr getter that wraps the returned pointer in
 * NGfc2Curve2d or NGfc2Surface with bOwner false.
 */
using NetObjectModel;

public class NGfc2ImageCurve3d : NGfc2Curve3d
{
    public unsafe NGfc2ImageCurve3d(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// The int result is passed back as Module1 returns it, with no conversion or check in this
    /// wrapper.
    /// </summary>
    public unsafe int getCurve()
    {
        return Module1.mai((Gfc2ImageCurve3d*)m_pEntity);
    }

    public unsafe bool hasCurve()
    {
        return Module1.maj((Gfc2ImageCurve3d*)m_pEntity);
    }

    public unsafe NGfc2Curve2d getCurvePtr()
    {
        return new NGfc2Curve2d(Module1.mak((Gfc2ImageCurve3d*)m_pEntity), false);
    }

    public unsafe int getSurface()
    {
        return Module1.mam((Gfc2ImageCurve3d*)m_pEntity);
    }

    public unsafe bool hasSurface()
    {
        return Module1.man((Gfc2ImageCurve3d*)m_pEntity);
    }

    public unsafe NGfc2Surface getSurfacePtr()
    {
        return new NGfc2Surface(Module1.mao((Gfc2ImageCurve3d*)m_pEntity), false);
    }
};
