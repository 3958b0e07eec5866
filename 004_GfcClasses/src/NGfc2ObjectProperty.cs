/*
 * Reads one value field from a native property entity by casting the inherited m_pEntity pointer
 * to Gfc2ObjectProperty* for each Module1 call. The value is available as an int from getValue,
 * and as a new NGfc2Object wrapper with bOwner false from getValuePtr.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2ObjectProperty : NGfc2Property
{
    public unsafe NGfc2ObjectProperty(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getValue()
    {
        return Module1.nqn((Gfc2ObjectProperty*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasValue()
    {
        return Module1.nqo((Gfc2ObjectProperty*) m_pEntity);
    }

    public unsafe NGfc2Object getValuePtr() => new NGfc2Object((void*) Module1.nqp((Gfc2ObjectProperty*) m_pEntity), false);
}
