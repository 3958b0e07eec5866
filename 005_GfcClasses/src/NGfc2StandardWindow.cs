/// <summary>
/// Wraps a native Gfc2StandardWindow with the same set of std accessors as the lintel and precast
/// slab wrappers. Each method casts the inherited m_pEntity to Gfc2StandardWindow*, which selects
/// the matching CGfcMethodNativeWrapper overload, and returns that call's value or a new wrapper
/// around the returned pointer.
/// </summary>
public class NGfc2StandardWindow : NGfc2PointWindow
{
    /// <summary>
    /// Passes both arguments straight to NGfc2PointWindow. pEntity must address a
    /// Gfc2StandardWindow, because the casts below do not verify the type.
    /// </summary>
    public unsafe NGfc2StandardWindow(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns the native int without first calling hasStdDrawingsID; that check is left to the
    /// caller.
    /// </summary>
    public unsafe int getStdDrawingsID()
    {
        return CGfcMethodNativeWrapper.getStdDrawingsID((Gfc2StandardWindow*)m_pEntity);
    }

    public unsafe bool hasStdDrawingsID()
    {
        return CGfcMethodNativeWrapper.hasStdDrawingsID((Gfc2StandardWindow*)m_pEntity);
    }

    public unsafe int getStdDrawingsName()
    {
        return CGfcMethodNativeWrapper.getStdDrawingsName((Gfc2StandardWindow*)m_pEntity);
    }

    public unsafe bool hasStdDrawingsName()
    {
        return CGfcMethodNativeWrapper.hasStdDrawingsName((Gfc2StandardWindow*)m_pEntity);
    }

    public unsafe NGfc2String getStdDrawingsNamePtr()
    {
        // Creates a new NGfc2String with bOwner false on every call, around the pointer returned
        // by the native getter.
        return new NGfc2String(CGfcMethodNativeWrapper.getStdDrawingsNamePtr((Gfc2StandardWindow*)m_pEntity), false);
    }

    public unsafe int getStdCode()
    {
        return CGfcMethodNativeWrapper.getStdCode((Gfc2StandardWindow*)m_pEntity);
    }

    public unsafe bool hasStdCode()
    {
        return CGfcMethodNativeWrapper.hasStdCode((Gfc2StandardWindow*)m_pEntity);
    }

    public unsafe NGfc2String getStdCodePtr()
    {
        return new NGfc2String(CGfcMethodNativeWrapper.getStdCodePtr((Gfc2StandardWindow*)m_pEntity), false);
    }

    public unsafe int getStdElementID()
    {
        return CGfcMethodNativeWrapper.getStdElementID((Gfc2StandardWindow*)m_pEntity);
    }

    public unsafe bool hasStdElementID()
    {
        return CGfcMethodNativeWrapper.hasStdElementID((Gfc2StandardWindow*)m_pEntity);
    }


};
