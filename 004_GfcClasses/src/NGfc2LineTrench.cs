/*
 * Wraps a native line trench and adds bottom elevation and axis offset accessors to NGfc2Trench.
 * Each method casts the inherited m_pEntity to Gfc2LineTrench* and makes one Module1 call.
 */
using System.Runtime.InteropServices;

public class NGfc2LineTrench : NGfc2Trench
{
    public unsafe NGfc2LineTrench(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getBottomElev()
    {
        return Module1.nhr((Gfc2LineTrench*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBottomElev()
    {
        return Module1.nhs((Gfc2LineTrench*)m_pEntity);
    }

    public unsafe NGfc2String getBottomElevPtr()
    {
        // A new NGfc2String is made per call with false as the owner flag.
        return new NGfc2String(Module1.nht((Gfc2LineTrench*)m_pEntity), false);
    }

    public unsafe double getAxisOffset()
    {
        return Module1.nhv((Gfc2LineTrench*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAxisOffset()
    {
        return Module1.nhw((Gfc2LineTrench*)m_pEntity);
    }
}
