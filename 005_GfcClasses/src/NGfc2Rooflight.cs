/*
 * Wraps a native entity pointer and reads its frame thickness, casting m_pEntity to Gfc2Rooflight*
 * for a Module1 getter and a separate has check.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2Rooflight : NGfc2Entity
{
    public NGfc2Rooflight(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public double getFrameThickness()
    {
        double ret =  Module1.ubl((Gfc2Rooflight*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasFrameThickness()
    {
        bool ret =  Module1.ubm((Gfc2Rooflight*) m_pEntity);
        return ret;
    }

}
