/*
 * Wraps a native line strip foundation unit, and adds section, bottom elevation and offset
 * accessors to the material accessors of NGfc2StripFDUnit. Each method casts the inherited
 * m_pEntity to Gfc2LineStripFDUnit* and calls a single Module1 function, holding no state of its
 * own.
 */
using System.Runtime.InteropServices;

public class NGfc2LineStripFDUnit : NGfc2StripFDUnit
{
    public unsafe NGfc2LineStripFDUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getSection()
    {
        return Module1.ngq((Gfc2LineStripFDUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSection()
    {
        return Module1.ngr((Gfc2LineStripFDUnit*)m_pEntity);
    }

    public unsafe NGfc2Section getSectionPtr()
    {
        // A fresh NGfc2Section is created on every call and passed false as its owner flag.
        return new NGfc2Section(Module1.ngs((Gfc2LineStripFDUnit*)m_pEntity), false);
    }

    public unsafe double getBottomElev()
    {
        return Module1.ngu((Gfc2LineStripFDUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBottomElev()
    {
        return Module1.ngv((Gfc2LineStripFDUnit*)m_pEntity);
    }

    public unsafe double getOffset()
    {
        return Module1.ngx((Gfc2LineStripFDUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOffset()
    {
        return Module1.ngy((Gfc2LineStripFDUnit*)m_pEntity);
    }
}
