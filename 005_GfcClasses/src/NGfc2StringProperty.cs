/// <summary>
/// Exposes the value field of a native Gfc2StringProperty through calls on CGfcMethodNativeWrapper
/// that receive m_pEntity cast to Gfc2StringProperty*.
/// </summary>
public class NGfc2StringProperty : NGfc2Property
{
    public unsafe NGfc2StringProperty(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public unsafe int getValue()
    {
        return CGfcMethodNativeWrapper.getValue((Gfc2StringProperty*)m_pEntity);
    }

    public unsafe bool hasValue()
    {
        return CGfcMethodNativeWrapper.hasValue((Gfc2StringProperty*)m_pEntity);
    }

    public unsafe NGfc2String getValuePtr()
    {
        // Each call wraps the returned pointer in a new NGfc2String, passing false as bOwner.
        return new NGfc2String(CGfcMethodNativeWrapper.getValuePtr((Gfc2StringProperty*)m_pEntity), false);
    }


};
