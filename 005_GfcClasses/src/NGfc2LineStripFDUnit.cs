/*
 * Reads a native Gfc2LineStripFDUnit through m_pEntity. The section comes as an int, a has method
 * and a new NGfc2Section, and the bottom elevation and offset are doubles, each with a has method.
 */
using System.Runtime.InteropServices;

public class NGfc2LineStripFDUnit : NGfc2StripFDUnit
{
    public unsafe NGfc2LineStripFDUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe int getSection() 
{
int s = Module1.slx((Gfc2LineStripFDUnit*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasSection() 
{
bool s = Module1.sly((Gfc2LineStripFDUnit*)m_pEntity);
return s;
}
public unsafe NGfc2Section getSectionPtr()
{
// Each call wraps slz's pointer in a new NGfc2Section, with false as its owner flag.
NGfc2Section s = new NGfc2Section((void*)Module1.slz((Gfc2LineStripFDUnit*)m_pEntity), false);
return s;
}

public unsafe double getBottomElev() 
{
double s = Module1.smb((Gfc2LineStripFDUnit*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasBottomElev() 
{
bool s = Module1.smc((Gfc2LineStripFDUnit*)m_pEntity);
return s;
}

public unsafe double getOffset() 
{
double s = Module1.sme((Gfc2LineStripFDUnit*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasOffset() 
{
bool s = Module1.smf((Gfc2LineStripFDUnit*)m_pEntity);
return s;
}
};
