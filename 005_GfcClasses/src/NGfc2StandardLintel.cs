/// <summary>
/// Gives managed code access to the fields of a native Gfc2StandardLintel. Each method casts the
/// inherited m_pEntity pointer to Gfc2StandardLintel* and passes it to the static method of the
/// same name on CGfcMethodNativeWrapper. It returns that method's result directly, or wraps a
/// returned pointer in a new managed object. The class holds no state of its own.
/// </summary>
public class NGfc2StandardLintel : NGfc2PointLintel
{
    /// <summary>
    /// Passes pEntity and bOwner unchanged to the base constructor. pEntity must point at a
    /// Gfc2StandardLintel, because every method below casts to that type and a C# pointer cast
    /// performs no check.
    /// </summary>
    public unsafe NGfc2StandardLintel(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public unsafe int getStdDrawingsID()
    {
        return CGfcMethodNativeWrapper.getStdDrawingsID((Gfc2StandardLintel*)m_pEntity);
    }

    public unsafe bool hasStdDrawingsID()
    {
        return CGfcMethodNativeWrapper.hasStdDrawingsID((Gfc2StandardLintel*)m_pEntity);
    }

    public unsafe int getStdDrawingsName()
    {
        return CGfcMethodNativeWrapper.getStdDrawingsName((Gfc2StandardLintel*)m_pEntity);
    }

    public unsafe bool hasStdDrawingsName()
    {
        return CGfcMethodNativeWrapper.hasStdDrawingsName((Gfc2StandardLintel*)m_pEntity);
    }

    /// <summary>
    /// Each call constructs a new NGfc2String around whatever pointer the native call returns,
    /// passing false as bOwner, so repeated calls give distinct managed objects.
    /// </summary>
    public unsafe NGfc2String getStdDrawingsNamePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getStdDrawingsNamePtr((Gfc2StandardLintel*)m_pEntity), false);
    }

    public unsafe int getStdCode()
    {
        return CGfcMethodNativeWrapper.getStdCode((Gfc2StandardLintel*)m_pEntity);
    }

    public unsafe bool hasStdCode()
    {
        return CGfcMethodNativeWrapper.hasStdCode((Gfc2StandardLintel*)m_pEntity);
    }

    public unsafe NGfc2String getStdCodePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getStdCodePtr((Gfc2StandardLintel*)m_pEntity), false);
    }

    public unsafe int getStdElementID()
    {
        return CGfcMethodNativeWrapper.getStdElementID((Gfc2StandardLintel*)m_pEntity);
    }

    public unsafe bool hasStdElementID()
    {
        return CGfcMethodNativeWrapper.hasStdElementID((Gfc2StandardLintel*)m_pEntity);
    }


};
