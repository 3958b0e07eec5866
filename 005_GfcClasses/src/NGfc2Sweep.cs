/// <summary>
/// Exposes three fields of a native Gfc2Sweep: profile, spine3d and reference vector. Each has an
/// int getter, a has check and a Ptr getter that returns a typed wrapper. All calls cast m_pEntity
/// to Gfc2Sweep* before forwarding it to CGfcMethodNativeWrapper.
/// </summary>
public class NGfc2Sweep : NGfc2Surface
{
    public unsafe NGfc2Sweep(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns the native int for the profile. The curve object itself is reached separately
    /// through getProfilePtr.
    /// </summary>
    public unsafe int getProfile()
    {
        return CGfcMethodNativeWrapper.getProfile((Gfc2Sweep*)m_pEntity);
    }

    public unsafe bool hasProfile()
    {
        return CGfcMethodNativeWrapper.hasProfile((Gfc2Sweep*)m_pEntity);
    }

    /// <summary>
    /// Wraps the returned pointer in a new NGfc2Curve2d with bOwner false. The managed type is
    /// always NGfc2Curve2d, whatever concrete curve the pointer addresses.
    /// </summary>
    public unsafe NGfc2Curve2d getProfilePtr()
    {
        return new NGfc2Curve2d(CGfcMethodNativeWrapper.getProfilePtr((Gfc2Sweep*)m_pEntity), false);
    }

    public unsafe int getSpine3d()
    {
        return CGfcMethodNativeWrapper.getSpine3d((Gfc2Sweep*)m_pEntity);
    }

    public unsafe bool hasSpine3d()
    {
        return CGfcMethodNativeWrapper.hasSpine3d((Gfc2Sweep*)m_pEntity);
    }

    public unsafe NGfc2Curve3d getSpine3dPtr()
    {
        return new NGfc2Curve3d(CGfcMethodNativeWrapper.getSpine3dPtr((Gfc2Sweep*)m_pEntity), false);
    }

    public unsafe int getReferenceVector()
    {
        return CGfcMethodNativeWrapper.getReferenceVector((Gfc2Sweep*)m_pEntity);
    }

    public unsafe bool hasReferenceVector()
    {
        return CGfcMethodNativeWrapper.hasReferenceVector((Gfc2Sweep*)m_pEntity);
    }

    /// <summary>
    /// Each call returns a new NGfc2Vector3d, with bOwner false, around the native reference vector
    /// pointer.
    /// </summary>
    public unsafe NGfc2Vector3d getReferenceVectorPtr()
    {
        return new NGfc2Vector3d(CGfcMethodNativeWrapper.getReferenceVectorPtr((Gfc2Sweep*)m_pEntity), false);
    }


};
