/// <summary>
/// Exposes the fields of a native Gfc2Torus by casting m_pEntity to Gfc2Torus* and forwarding it to
/// CGfcMethodNativeWrapper. Coordinates, V range and curve have int getters, has checks and Ptr
/// getters that return typed wrappers. Radius and clock sign come back directly as a double and an
/// int, with has checks but no Ptr variant.
/// </summary>
public class NGfc2Torus : NGfc2Surface
{
    public unsafe NGfc2Torus(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public unsafe int getCoord()
    {
        return CGfcMethodNativeWrapper.getCoord((Gfc2Torus*)m_pEntity);
    }

    public unsafe bool hasCoord()
    {
        return CGfcMethodNativeWrapper.hasCoord((Gfc2Torus*)m_pEntity);
    }

    public unsafe NGfc2Coordinates3d getCoordPtr()
    {
        return new NGfc2Coordinates3d(CGfcMethodNativeWrapper.getCoordPtr((Gfc2Torus*)m_pEntity), false);
    }

    /// <summary>
    /// Returns the native double directly; callers who need to know whether it is set must call
    /// hasRadius.
    /// </summary>
    public unsafe double getRadius()
    {
        return CGfcMethodNativeWrapper.getRadius((Gfc2Torus*)m_pEntity);
    }

    public unsafe bool hasRadius()
    {
        return CGfcMethodNativeWrapper.hasRadius((Gfc2Torus*)m_pEntity);
    }

    /// <summary>
    /// Returns the native int with no wrapper object and no Ptr counterpart.
    /// </summary>
    public unsafe int getClockSign()
    {
        return CGfcMethodNativeWrapper.getClockSign((Gfc2Torus*)m_pEntity);
    }

    public unsafe bool hasClockSign()
    {
        return CGfcMethodNativeWrapper.hasClockSign((Gfc2Torus*)m_pEntity);
    }

    public unsafe int getRangeV()
    {
        return CGfcMethodNativeWrapper.getRangeV((Gfc2Torus*)m_pEntity);
    }

    public unsafe bool hasRangeV()
    {
        return CGfcMethodNativeWrapper.hasRangeV((Gfc2Torus*)m_pEntity);
    }

    /// <summary>
    /// Wraps the returned pointer in a new NGfc2Intervald, with bOwner false, on each call.
    /// </summary>
    public unsafe NGfc2Intervald getRangeVPtr()
    {
        return new NGfc2Intervald(CGfcMethodNativeWrapper.getRangeVPtr((Gfc2Torus*)m_pEntity), false);
    }

    public unsafe int getCurve()
    {
        return CGfcMethodNativeWrapper.getCurve((Gfc2Torus*)m_pEntity);
    }

    public unsafe bool hasCurve()
    {
        return CGfcMethodNativeWrapper.hasCurve((Gfc2Torus*)m_pEntity);
    }

    /// <summary>
    /// Always produces an NGfc2Curve2d wrapper, created fresh with bOwner false, whatever concrete
    /// curve the native pointer addresses.
    /// </summary>
    public unsafe NGfc2Curve2d getCurvePtr()
    {
        return new NGfc2Curve2d(CGfcMethodNativeWrapper.getCurvePtr((Gfc2Torus*)m_pEntity), false);
    }


};
