/*
 * Reads the line of a native Gfc2LineShape2d in three forms: an int, a has flag, and a new
 * NGfc2Curve2d built with false as its owner flag.
 */
using System.Runtime.InteropServices;

public class NGfc2LineShape2d : NGfc2Shape2d
{
    public unsafe NGfc2LineShape2d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe int getLine() 
{
int s = Module1.skm((Gfc2LineShape2d*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasLine() 
{
bool s = Module1.skn((Gfc2LineShape2d*)m_pEntity);
return s;
}
public unsafe NGfc2Curve2d getLinePtr()
{
NGfc2Curve2d s = new NGfc2Curve2d((void*)Module1.sko((Gfc2LineShape2d*)m_pEntity), false);
return s;
}
};
