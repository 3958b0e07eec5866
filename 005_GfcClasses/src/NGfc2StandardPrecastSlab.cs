/// <summary>
/// Gives managed code access to the fields of a native Gfc2StandardPrecastSlab. For each field
/// there is a get/has pair, and for the string fields a Ptr variant as well. Every call casts
/// m_pEntity to Gfc2StandardPrecastSlab* and forwards it to CGfcMethodNativeWrapper. That cast is
/// what selects the wrapper overload for this type rather than the lintel or window one.
/// </summary>
public class NGfc2StandardPrecastSlab : NGfc2PointPrecastSlab
{
    /// <summary>
    /// Only forwards pEntity and bOwner to NGfc2PointPrecastSlab. The pointer must really address a
    /// Gfc2StandardPrecastSlab, since the casts below are unchecked.
    /// </summary>
    public unsafe NGfc2StandardPrecastSlab(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// No getter here calls its has method first. A caller that needs to know whether a field is
    /// set must call the has method itself.
    /// </summary>
    public unsafe int getStdDrawingsID()
    {
        return CGfcMethodNativeWrapper.getStdDrawingsID((Gfc2StandardPrecastSlab*)m_pEntity);
    }

    public unsafe bool hasStdDrawingsID()
    {
        return CGfcMethodNativeWrapper.hasStdDrawingsID((Gfc2StandardPrecastSlab*)m_pEntity);
    }

    public unsafe int getStdDrawingsName()
    {
        return CGfcMethodNativeWrapper.getStdDrawingsName((Gfc2StandardPrecastSlab*)m_pEntity);
    }

    public unsafe bool hasStdDrawingsName()
    {
        return CGfcMethodNativeWrapper.hasStdDrawingsName((Gfc2StandardPrecastSlab*)m_pEntity);
    }

    public unsafe NGfc2String getStdDrawingsNamePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getStdDrawingsNamePtr((Gfc2StandardPrecastSlab*)m_pEntity), false);
    }

    public unsafe int getStdCode()
    {
        return CGfcMethodNativeWrapper.getStdCode((Gfc2StandardPrecastSlab*)m_pEntity);
    }

    public unsafe bool hasStdCode()
    {
        return CGfcMethodNativeWrapper.hasStdCode((Gfc2StandardPrecastSlab*)m_pEntity);
    }

    public unsafe NGfc2String getStdCodePtr()
    {
        // Builds a fresh NGfc2String each time, with bOwner false, from the pointer the native
        // getStdCodePtr returns.
        return new NGfc2String(CGfcMethodNativeWrapper.getStdCodePtr((Gfc2StandardPrecastSlab*)m_pEntity), false);
    }

    public unsafe int getStdElementID()
    {
        return CGfcMethodNativeWrapper.getStdElementID((Gfc2StandardPrecastSlab*)m_pEntity);
    }

    public unsafe bool hasStdElementID()
    {
        return CGfcMethodNativeWrapper.hasStdElementID((Gfc2StandardPrecastSlab*)m_pEntity);
    }


};
