/// <summary>
/// Exposes three reference points of a native Gfc2ThreePointArcAssitAxis, each through an int
/// getter, a has check and a Ptr getter returning an NGfc2Vector2d. Every call casts m_pEntity to
/// Gfc2ThreePointArcAssitAxis* before calling CGfcMethodNativeWrapper, and the three points are
/// read independently of one another.
/// </summary>
public class NGfc2ThreePointArcAssitAxis : NGfc2AssitAxis
{
    public unsafe NGfc2ThreePointArcAssitAxis(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns the native int for the first point. Nothing checks hasRefPoint1 beforehand.
    /// </summary>
    public unsafe int getRefPoint1()
    {
        return CGfcMethodNativeWrapper.getRefPoint1((Gfc2ThreePointArcAssitAxis*)m_pEntity);
    }

    public unsafe bool hasRefPoint1()
    {
        return CGfcMethodNativeWrapper.hasRefPoint1((Gfc2ThreePointArcAssitAxis*)m_pEntity);
    }

    /// <summary>
    /// Each call wraps the returned pointer in a new NGfc2Vector2d, with bOwner false.
    /// </summary>
    public unsafe NGfc2Vector2d getRefPoint1Ptr()
    {
        return new NGfc2Vector2d(CGfcMethodNativeWrapper.getRefPoint1Ptr((Gfc2ThreePointArcAssitAxis*)m_pEntity), false);
    }

    public unsafe int getRefPoint2()
    {
        return CGfcMethodNativeWrapper.getRefPoint2((Gfc2ThreePointArcAssitAxis*)m_pEntity);
    }

    public unsafe bool hasRefPoint2()
    {
        return CGfcMethodNativeWrapper.hasRefPoint2((Gfc2ThreePointArcAssitAxis*)m_pEntity);
    }

    public unsafe NGfc2Vector2d getRefPoint2Ptr()
    {
        return new NGfc2Vector2d(CGfcMethodNativeWrapper.getRefPoint2Ptr((Gfc2ThreePointArcAssitAxis*)m_pEntity), false);
    }

    public unsafe int getRefPoint3()
    {
        return CGfcMethodNativeWrapper.getRefPoint3((Gfc2ThreePointArcAssitAxis*)m_pEntity);
    }

    public unsafe bool hasRefPoint3()
    {
        return CGfcMethodNativeWrapper.hasRefPoint3((Gfc2ThreePointArcAssitAxis*)m_pEntity);
    }

    /// <summary>
    /// Works like the first two Ptr getters: a fresh NGfc2Vector2d is built per call from the
    /// native pointer.
    /// </summary>
    public unsafe NGfc2Vector2d getRefPoint3Ptr()
    {
        return new NGfc2Vector2d(CGfcMethodNativeWrapper.getRefPoint3Ptr((Gfc2ThreePointArcAssitAxis*)m_pEntity), false);
    }


};
