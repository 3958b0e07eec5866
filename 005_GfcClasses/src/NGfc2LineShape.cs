/*
 * Reads a native Gfc2LineShape through m_pEntity, which is cast without a check in each method.
 * The tilt and the start and end heights are doubles, and each has a has method. The arc info is
 * an int getter plus a Ptr getter that wraps a new NGfc2LineArcInfo. Two bool flags, for the
 * spiral top and bottom, each also have a has method.
 */
using System.Runtime.InteropServices;

public class NGfc2LineShape : NGfc2CustomLineShape
{
    public unsafe NGfc2LineShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe double getTilt() 
{
double s = Module1.sjs((Gfc2LineShape*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasTilt() 
{
bool s = Module1.sjt((Gfc2LineShape*)m_pEntity);
return s;
}

public unsafe double getStartPtHeight() 
{
double s = Module1.sjv((Gfc2LineShape*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtHeight() 
{
bool s = Module1.sjw((Gfc2LineShape*)m_pEntity);
return s;
}

public unsafe double getEndPtHeight() 
{
double s = Module1.sjy((Gfc2LineShape*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtHeight() 
{
bool s = Module1.sjz((Gfc2LineShape*)m_pEntity);
return s;
}

public unsafe int getArcInfo() 
{
// The int comes from skb; getArcInfoPtr instead wraps the pointer from skd.
int s = Module1.skb((Gfc2LineShape*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasArcInfo() 
{
bool s = Module1.skc((Gfc2LineShape*)m_pEntity);
return s;
}
public unsafe NGfc2LineArcInfo getArcInfoPtr()
{
// A fresh NGfc2LineArcInfo is made on each call, with false as its owner flag.
NGfc2LineArcInfo s = new NGfc2LineArcInfo((void*)Module1.skd((Gfc2LineShape*)m_pEntity), false);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool getIsSpiralTop() 
{
// skf supplies the flag, and hasIsSpiralTop, backed by skg, is not consulted.
bool s = Module1.skf((Gfc2LineShape*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasIsSpiralTop() 
{
bool s = Module1.skg((Gfc2LineShape*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool getIsSpiralBtm() 
{
bool s = Module1.ski((Gfc2LineShape*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasIsSpiralBtm() 
{
bool s = Module1.skj((Gfc2LineShape*)m_pEntity);
return s;
}
};
