/// <summary>
/// Exposes six fields of a native Gfc2SwitchDevice: description, switch type, system type, circuit
/// number, dev elev and type. Each field follows the same three-method pattern, and every call
/// casts m_pEntity to Gfc2SwitchDevice* and passes it to CGfcMethodNativeWrapper. The getter
/// returns the native int, the has method returns the native bool, and the Ptr getter wraps the
/// returned pointer in a new NGfc2String. No method depends on another, so calls can come in any
/// order.
/// </summary>
public class NGfc2SwitchDevice : NGfc2Entity
{
    /// <summary>
    /// Forwards pEntity and bOwner to NGfc2Entity. pEntity must address a Gfc2SwitchDevice, since
    /// the casts below are unchecked.
    /// </summary>
    public unsafe NGfc2SwitchDevice(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns the native int as is, without consulting hasDescription first.
    /// </summary>
    public unsafe int getDescription()
    {
        return CGfcMethodNativeWrapper.getDescription((Gfc2SwitchDevice*)m_pEntity);
    }

    public unsafe bool hasDescription()
    {
        return CGfcMethodNativeWrapper.hasDescription((Gfc2SwitchDevice*)m_pEntity);
    }

    /// <summary>
    /// Creates a separate NGfc2String with bOwner false on each call, so two calls never return the
    /// same managed object.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getDescriptionPtr((Gfc2SwitchDevice*)m_pEntity), false);
    }

    public unsafe int getSwitchType()
    {
        return CGfcMethodNativeWrapper.getSwitchType((Gfc2SwitchDevice*)m_pEntity);
    }

    public unsafe bool hasSwitchType()
    {
        return CGfcMethodNativeWrapper.hasSwitchType((Gfc2SwitchDevice*)m_pEntity);
    }

    public unsafe NGfc2String getSwitchTypePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getSwitchTypePtr((Gfc2SwitchDevice*)m_pEntity), false);
    }

    public unsafe int getSystemType()
    {
        return CGfcMethodNativeWrapper.getSystemType((Gfc2SwitchDevice*)m_pEntity);
    }

    public unsafe bool hasSystemType()
    {
        return CGfcMethodNativeWrapper.hasSystemType((Gfc2SwitchDevice*)m_pEntity);
    }

    public unsafe NGfc2String getSystemTypePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getSystemTypePtr((Gfc2SwitchDevice*)m_pEntity), false);
    }

    /// <summary>
    /// Follows the same pattern as the other fields: the int comes from the native call, and the
    /// string wrapper comes only from getCircuitNumberPtr.
    /// </summary>
    public unsafe int getCircuitNumber()
    {
        return CGfcMethodNativeWrapper.getCircuitNumber((Gfc2SwitchDevice*)m_pEntity);
    }

    public unsafe bool hasCircuitNumber()
    {
        return CGfcMethodNativeWrapper.hasCircuitNumber((Gfc2SwitchDevice*)m_pEntity);
    }

    public unsafe NGfc2String getCircuitNumberPtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getCircuitNumberPtr((Gfc2SwitchDevice*)m_pEntity), false);
    }

    public unsafe int getDevElev()
    {
        return CGfcMethodNativeWrapper.getDevElev((Gfc2SwitchDevice*)m_pEntity);
    }

    public unsafe bool hasDevElev()
    {
        return CGfcMethodNativeWrapper.hasDevElev((Gfc2SwitchDevice*)m_pEntity);
    }

    public unsafe NGfc2String getDevElevPtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getDevElevPtr((Gfc2SwitchDevice*)m_pEntity), false);
    }

    /// <summary>
    /// The lowercase name keeps this method distinct from Object.GetType, because C# names are
    /// case-sensitive.
    /// </summary>
    public unsafe int getType()
    {
        return CGfcMethodNativeWrapper.getType((Gfc2SwitchDevice*)m_pEntity);
    }

    public unsafe bool hasType()
    {
        return CGfcMethodNativeWrapper.hasType((Gfc2SwitchDevice*)m_pEntity);
    }

    /// <summary>
    /// Wraps the native type string pointer in a new NGfc2String, passing false as bOwner.
    /// </summary>
    public unsafe NGfc2String getTypePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getTypePtr((Gfc2SwitchDevice*)m_pEntity), false);
    }


};
