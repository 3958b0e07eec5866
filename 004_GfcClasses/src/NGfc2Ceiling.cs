/*
 * Reads a native ceiling's thickness as a double, paired with hasThickness, both through Module1
 * on m_pEntity cast to Gfc2Ceiling*.
 */
using System.Runtime.InteropServices;
using braletor;

public class NGfc2Ceiling : NGfc2Entity
{
    public unsafe NGfc2Ceiling(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    public unsafe double getThickness()
    {
        return Module1.ixf((Gfc2Ceiling*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasThickness()
    {
        return Module1.ixg((Gfc2Ceiling*)m_pEntity);
    }
}
