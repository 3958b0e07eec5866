/// <summary>
/// Wraps a native string record; the other wrappers hand one out for each string field (getXxxPtr).
/// </summary>
public class NGfc2String : braletor.objectbufnet.Entity
{
    public unsafe NGfc2String(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public unsafe NGfc2String(System.IntPtr pEntity, bool bOwner)
        : base((void*)pEntity, bOwner)
    {
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2String() : base((void*)Gfc2Native.create("NGfc2String"), true) { }

    public unsafe void setValue(string value)
    {
        Gfc2Native.set(m_pEntity, "Value", value);
    }
} // NGfc2String
