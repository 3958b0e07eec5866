/*
 * Reads a native Gfc2LineParapet through m_pEntity, cast without a check on each call, with one
 * Module1 function behind every method. The section and both bottom elevations each come as an int
 * getter, a has method and a Ptr getter that wraps a new NGfc2Section or NGfc2String. The axis
 * offset is a plain double.
 */
using System.Runtime.InteropServices;

public class NGfc2LineParapet : NGfc2Parapet
{
    public unsafe NGfc2LineParapet(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe int getSection() 
{
int s = Module1.shb((Gfc2LineParapet*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasSection() 
{
bool s = Module1.shc((Gfc2LineParapet*)m_pEntity);
return s;
}
public unsafe NGfc2Section getSectionPtr()
{
// A new NGfc2Section wrapper is built per call, with false as its owner flag, from the pointer
// that shd returns.
NGfc2Section s = new NGfc2Section((void*)Module1.shd((Gfc2LineParapet*)m_pEntity), false);
return s;
}

public unsafe int getStartPtBottomElev() 
{
int s = Module1.shf((Gfc2LineParapet*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtBottomElev() 
{
bool s = Module1.shg((Gfc2LineParapet*)m_pEntity);
return s;
}
public unsafe NGfc2String getStartPtBottomElevPtr()
{
// The NGfc2String wraps the pointer from shh, while getStartPtBottomElev takes its int from shf.
NGfc2String s = new NGfc2String((void*)Module1.shh((Gfc2LineParapet*)m_pEntity), false);
return s;
}

public unsafe int getEndPtBottomElev() 
{
int s = Module1.shj((Gfc2LineParapet*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtBottomElev() 
{
bool s = Module1.shk((Gfc2LineParapet*)m_pEntity);
return s;
}
public unsafe NGfc2String getEndPtBottomElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.shl((Gfc2LineParapet*)m_pEntity), false);
return s;
}

public unsafe double getAxisOffset() 
{
double s = Module1.shn((Gfc2LineParapet*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasAxisOffset() 
{
bool s = Module1.sho((Gfc2LineParapet*)m_pEntity);
return s;
}
};
