/// <summary>
/// Wraps a native 2D point or vector.
/// </summary>
public class NGfc2Vector2d : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Vector2d(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2Vector2d() : base((void*)Gfc2Native.create("NGfc2Vector2d"), true) { }

    public unsafe void setX(double value)
    {
        Gfc2Native.set(m_pEntity, "X", value);
    }

    public unsafe void setY(double value)
    {
        Gfc2Native.set(m_pEntity, "Y", value);
    }
} // NGfc2Vector2d
