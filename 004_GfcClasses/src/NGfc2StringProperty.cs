/*
 * Wraps a native string property. getValue returns the native int, hasValue a one-byte bool, and
 * getValuePtr a new NGfc2String over the native pointer with bOwner false.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

// Wrapper for Gfc2StringProperty
public class NGfc2StringProperty : NGfc2Property
{
    public unsafe NGfc2StringProperty(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe int getValue()
    {
            // The text itself is reachable only through getValuePtr.
            return Gfc2Native.Gfc2StringProperty_getValue((Gfc2StringProperty*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasValue()
    {
            return Gfc2Native.Gfc2StringProperty_hasValue((Gfc2StringProperty*)m_pEntity);
    }
    public unsafe NGfc2String getValuePtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2StringProperty_getValuePtr((Gfc2StringProperty*)m_pEntity), false);
    }
}
