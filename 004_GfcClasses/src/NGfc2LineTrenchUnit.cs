/*
 * Wraps a native line trench unit and adds section, bottom elevation and offset accessors to
 * NGfc2TrenchUnit. Each method casts the inherited m_pEntity to Gfc2LineTrenchUnit* and forwards
 * to a single Module1 function.
 */
using System.Runtime.InteropServices;

public class NGfc2LineTrenchUnit : NGfc2TrenchUnit
{
    public unsafe NGfc2LineTrenchUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getSection()
    {
        return Module1.nhz((Gfc2LineTrenchUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSection()
    {
        return Module1.nia((Gfc2LineTrenchUnit*)m_pEntity);
    }

    public unsafe NGfc2Section getSectionPtr()
    {
        // Each call gives a separate NGfc2Section object built with false as its owner flag.
        return new NGfc2Section(Module1.nib((Gfc2LineTrenchUnit*)m_pEntity), false);
    }

    public unsafe double getBottomElev()
    {
        // Here the bottom elevation is a double, whereas NGfc2LineTrench.getBottomElev returns an
        // int.
        return Module1.nid((Gfc2LineTrenchUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBottomElev()
    {
        return Module1.nie((Gfc2LineTrenchUnit*)m_pEntity);
    }

    public unsafe double getOffset()
    {
        return Module1.nig((Gfc2LineTrenchUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOffset()
    {
        return Module1.nih((Gfc2LineTrenchUnit*)m_pEntity);
    }
}
