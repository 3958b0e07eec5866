/*
 * Exposes a native size-mark record to managed code. Each method casts the inherited m_pEntity
 * pointer to Gfc2SizeMark* and passes it to one Gfc2Native function. The scalar getters and their
 * has methods are separate native calls. The two Ptr getters wrap the returned address in a new
 * NGfc2CoedgeList built with bOwner false.
 */
using System.Runtime.InteropServices;
using GfcClasses;

#pragma warning disable 1591

// Wrapper for Gfc2SizeMark
public class NGfc2SizeMark : NGfc2Entity
{
    public unsafe NGfc2SizeMark(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe NGfc2SizeMarkType getSizeMarkType()
    {
            // The enum cast does not check the value. If the native side returns a number with no
            // matching NGfc2SizeMarkType member, for example 7, the result still holds 7.
            return (NGfc2SizeMarkType)Gfc2Native.Gfc2SizeMark_getSizeMarkType((Gfc2SizeMark*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSizeMarkType()
    {
            // The U1 return marshalling reads one byte: 0 becomes false and any nonzero byte
            // becomes true.
            return Gfc2Native.Gfc2SizeMark_hasSizeMarkType((Gfc2SizeMark*)m_pEntity);
    }
    public unsafe int getStartLine()
    {
            return Gfc2Native.Gfc2SizeMark_getStartLine((Gfc2SizeMark*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartLine()
    {
            return Gfc2Native.Gfc2SizeMark_hasStartLine((Gfc2SizeMark*)m_pEntity);
    }
    public unsafe NGfc2CoedgeList getStartLinePtr()
    {
        // Each call allocates a new wrapper around whatever address the native call returns, so
        // two calls give two distinct objects.
        return new NGfc2CoedgeList((void*)Gfc2Native.Gfc2SizeMark_getStartLinePtr((Gfc2SizeMark*)m_pEntity), false);
    }
    public unsafe int getEndLine()
    {
            return Gfc2Native.Gfc2SizeMark_getEndLine((Gfc2SizeMark*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndLine()
    {
            return Gfc2Native.Gfc2SizeMark_hasEndLine((Gfc2SizeMark*)m_pEntity);
    }
    public unsafe NGfc2CoedgeList getEndLinePtr()
    {
        return new NGfc2CoedgeList((void*)Gfc2Native.Gfc2SizeMark_getEndLinePtr((Gfc2SizeMark*)m_pEntity), false);
    }
}
