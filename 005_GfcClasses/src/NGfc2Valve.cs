/// <summary>
/// Exposes the fields of a native Gfc2Valve by casting m_pEntity to Gfc2Valve* and forwarding it to
/// CGfcMethodNativeWrapper. Most fields follow the same pattern: an int getter, a has check, and a
/// Ptr getter that wraps the returned pointer in a new NGfc2String. Protect thickness is the only
/// exception: it returns a double and has no Ptr variant. The methods share no state and no call
/// depends on another, so any order works.
/// </summary>
public class NGfc2Valve : NGfc2Entity
{
    /// <summary>
    /// Forwards both arguments unchanged to NGfc2Entity. pEntity must point at a Gfc2Valve, because
    /// the casts below are unchecked.
    /// </summary>
    public unsafe NGfc2Valve(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns the native int without calling hasDescription, so the caller decides whether to
    /// check presence first.
    /// </summary>
    public unsafe int getDescription()
    {
        return CGfcMethodNativeWrapper.getDescription((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasDescription()
    {
        return CGfcMethodNativeWrapper.hasDescription((Gfc2Valve*)m_pEntity);
    }

    /// <summary>
    /// Builds a new NGfc2String with bOwner false on every call; the result is a distinct managed
    /// object each time.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getDescriptionPtr((Gfc2Valve*)m_pEntity), false);
    }

    /// <summary>
    /// The lowercase name is separate from any Object member, since C# distinguishes case; it
    /// returns the native int for the class field.
    /// </summary>
    public unsafe int getClass()
    {
        return CGfcMethodNativeWrapper.getClass((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasClass()
    {
        return CGfcMethodNativeWrapper.hasClass((Gfc2Valve*)m_pEntity);
    }

    public unsafe NGfc2String getClassPtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getClassPtr((Gfc2Valve*)m_pEntity), false);
    }

    public unsafe int getMaterial()
    {
        return CGfcMethodNativeWrapper.getMaterial((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasMaterial()
    {
        return CGfcMethodNativeWrapper.hasMaterial((Gfc2Valve*)m_pEntity);
    }

    public unsafe NGfc2String getMaterialPtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getMaterialPtr((Gfc2Valve*)m_pEntity), false);
    }

    /// <summary>
    /// Follows the field pattern: the int comes from the native getter, and the string wrapper is
    /// only available through getStanderPtr.
    /// </summary>
    public unsafe int getStander()
    {
        return CGfcMethodNativeWrapper.getStander((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasStander()
    {
        return CGfcMethodNativeWrapper.hasStander((Gfc2Valve*)m_pEntity);
    }

    public unsafe NGfc2String getStanderPtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getStanderPtr((Gfc2Valve*)m_pEntity), false);
    }

    public unsafe int getLinkType()
    {
        return CGfcMethodNativeWrapper.getLinkType((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasLinkType()
    {
        return CGfcMethodNativeWrapper.hasLinkType((Gfc2Valve*)m_pEntity);
    }

    public unsafe NGfc2String getLinkTypePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getLinkTypePtr((Gfc2Valve*)m_pEntity), false);
    }

    public unsafe int getSystemType()
    {
        return CGfcMethodNativeWrapper.getSystemType((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasSystemType()
    {
        return CGfcMethodNativeWrapper.hasSystemType((Gfc2Valve*)m_pEntity);
    }

    public unsafe NGfc2String getSystemTypePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getSystemTypePtr((Gfc2Valve*)m_pEntity), false);
    }

    public unsafe int getAnticorrosiveType()
    {
        return CGfcMethodNativeWrapper.getAnticorrosiveType((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasAnticorrosiveType()
    {
        return CGfcMethodNativeWrapper.hasAnticorrosiveType((Gfc2Valve*)m_pEntity);
    }

    public unsafe NGfc2String getAnticorrosiveTypePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getAnticorrosiveTypePtr((Gfc2Valve*)m_pEntity), false);
    }

    public unsafe int getProtectMaterial()
    {
        return CGfcMethodNativeWrapper.getProtectMaterial((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasProtectMaterial()
    {
        return CGfcMethodNativeWrapper.hasProtectMaterial((Gfc2Valve*)m_pEntity);
    }

    public unsafe NGfc2String getProtectMaterialPtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getProtectMaterialPtr((Gfc2Valve*)m_pEntity), false);
    }

    /// <summary>
    /// Returns a double straight from the native call. It is the only valve field without a Ptr
    /// wrapper.
    /// </summary>
    public unsafe double getProtectThickness()
    {
        return CGfcMethodNativeWrapper.getProtectThickness((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasProtectThickness()
    {
        return CGfcMethodNativeWrapper.hasProtectThickness((Gfc2Valve*)m_pEntity);
    }

    /// <summary>
    /// Returns the native int for the protect layer material; its string wrapper comes from
    /// getProtectLayerMaterialPtr.
    /// </summary>
    public unsafe int getProtectLayerMaterial()
    {
        return CGfcMethodNativeWrapper.getProtectLayerMaterial((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasProtectLayerMaterial()
    {
        return CGfcMethodNativeWrapper.hasProtectLayerMaterial((Gfc2Valve*)m_pEntity);
    }

    public unsafe NGfc2String getProtectLayerMaterialPtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getProtectLayerMaterialPtr((Gfc2Valve*)m_pEntity), false);
    }

    /// <summary>
    /// Returns the native int; whether the field is set is reported only by hasPipeDevElev.
    /// </summary>
    public unsafe int getPipeDevElev()
    {
        return CGfcMethodNativeWrapper.getPipeDevElev((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasPipeDevElev()
    {
        return CGfcMethodNativeWrapper.hasPipeDevElev((Gfc2Valve*)m_pEntity);
    }

    public unsafe NGfc2String getPipeDevElevPtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getPipeDevElevPtr((Gfc2Valve*)m_pEntity), false);
    }

    /// <summary>
    /// Does not hide Object.GetType, because the names differ in case; it forwards the cast pointer
    /// and returns the native int.
    /// </summary>
    public unsafe int getType()
    {
        return CGfcMethodNativeWrapper.getType((Gfc2Valve*)m_pEntity);
    }

    public unsafe bool hasType()
    {
        return CGfcMethodNativeWrapper.hasType((Gfc2Valve*)m_pEntity);
    }

    /// <summary>
    /// Each call wraps the native type pointer in a new NGfc2String, passing false as bOwner.
    /// </summary>
    public unsafe NGfc2String getTypePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getTypePtr((Gfc2Valve*)m_pEntity), false);
    }


};
