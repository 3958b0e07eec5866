/*
 * Reads the width and axis offset of a native Gfc2LinePostCastStrip. Each value comes as a double
 * getter plus a has method, and every method forwards the cast m_pEntity to its own Module1
 * function.
 */
using System.Runtime.InteropServices;

public class NGfc2LinePostCastStrip : NGfc2PostCastStrip
{
    public unsafe NGfc2LinePostCastStrip(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe double getWidth() 
{
double s = Module1.shr((Gfc2LinePostCastStrip*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasWidth() 
{
bool s = Module1.shs((Gfc2LinePostCastStrip*)m_pEntity);
return s;
}

public unsafe double getAxisOffset() 
{
double s = Module1.shu((Gfc2LinePostCastStrip*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasAxisOffset() 
{
bool s = Module1.shv((Gfc2LinePostCastStrip*)m_pEntity);
return s;
}
};
