/// <summary>
/// Wraps a native Gfc2SweepCurve3d, which is itself a curve, exposing its spine, reference vector
/// and point fields. Every accessor casts m_pEntity to Gfc2SweepCurve3d* and forwards it to
/// CGfcMethodNativeWrapper, so the cast selects this type's overloads.
/// </summary>
public class NGfc2SweepCurve3d : NGfc2Curve3d
{
    public unsafe NGfc2SweepCurve3d(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public unsafe int getSpine3d()
    {
        return CGfcMethodNativeWrapper.getSpine3d((Gfc2SweepCurve3d*)m_pEntity);
    }

    public unsafe bool hasSpine3d()
    {
        return CGfcMethodNativeWrapper.hasSpine3d((Gfc2SweepCurve3d*)m_pEntity);
    }

    /// <summary>
    /// The spine is always wrapped as a plain NGfc2Curve3d, built fresh each call with bOwner
    /// false. Code that needs a more specific wrapper has to create it from the native pointer.
    /// </summary>
    public unsafe NGfc2Curve3d getSpine3dPtr()
    {
        return new NGfc2Curve3d(CGfcMethodNativeWrapper.getSpine3dPtr((Gfc2SweepCurve3d*)m_pEntity), false);
    }

    public unsafe int getReferenceVector()
    {
        return CGfcMethodNativeWrapper.getReferenceVector((Gfc2SweepCurve3d*)m_pEntity);
    }

    public unsafe bool hasReferenceVector()
    {
        return CGfcMethodNativeWrapper.hasReferenceVector((Gfc2SweepCurve3d*)m_pEntity);
    }

    public unsafe NGfc2Vector3d getReferenceVectorPtr()
    {
        return new NGfc2Vector3d(CGfcMethodNativeWrapper.getReferenceVectorPtr((Gfc2SweepCurve3d*)m_pEntity), false);
    }

    public unsafe int getPoint()
    {
        return CGfcMethodNativeWrapper.getPoint((Gfc2SweepCurve3d*)m_pEntity);
    }

    public unsafe bool hasPoint()
    {
        return CGfcMethodNativeWrapper.hasPoint((Gfc2SweepCurve3d*)m_pEntity);
    }

    /// <summary>
    /// The point is returned as a two-dimensional NGfc2Vector2d wrapper, created anew on every call
    /// with bOwner false.
    /// </summary>
    public unsafe NGfc2Vector2d getPointPtr()
    {
        return new NGfc2Vector2d(CGfcMethodNativeWrapper.getPointPtr((Gfc2SweepCurve3d*)m_pEntity), false);
    }


};
