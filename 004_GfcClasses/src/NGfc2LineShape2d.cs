/// <summary>
/// Wraps a native Gfc2LineShape2d, reading its Line field through Module1 and writing it through
/// Gfc2Native. It can also create and own a fresh native object.
/// </summary>
public unsafe class NGfc2LineShape2d : NGfc2Shape2d
{
    public NGfc2LineShape2d(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public int getLine() {
        return Module1.nen((Gfc2LineShape2d*)m_pEntity);
    }

    public bool hasLine() {
        return Module1.neo((Gfc2LineShape2d*)m_pEntity);
    }

    public NGfc2Curve2d getLinePtr() {
        return new NGfc2Curve2d((void*)Module1.nep((Gfc2LineShape2d*)m_pEntity), false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    unsafe public NGfc2LineShape2d() : base((void*)Gfc2Native.create("NGfc2LineShape2d"), true) { }

    unsafe public void setLine(int value)
    {
        // Names the field "Line" as a string, rather than making a typed Module1 call as the
        // getters do.
        Gfc2Native.set(m_pEntity, "Line", value);
    }
}
