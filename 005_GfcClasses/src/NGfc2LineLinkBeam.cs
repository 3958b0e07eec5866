/*
 * Reads a native Gfc2LineLinkBeam through the inherited m_pEntity pointer, calling one Module1
 * function per method. Values come in sets of an int or double getter and a has method. The
 * section and both top elevations also get a Ptr getter that wraps the result in a new
 * NGfc2Section or NGfc2String.
 */
using System.Runtime.InteropServices;

public class NGfc2LineLinkBeam : NGfc2LinkBeam
{
    public unsafe NGfc2LineLinkBeam(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe int getSection() 
{
int s = Module1.sgl((Gfc2LineLinkBeam*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasSection() 
{
bool s = Module1.sgm((Gfc2LineLinkBeam*)m_pEntity);
return s;
}
public unsafe NGfc2Section getSectionPtr()
{
// Each call creates a fresh NGfc2Section with false as its owner flag. This is independent of the
// int that getSection takes from sgl.
NGfc2Section s = new NGfc2Section((void*)Module1.sgn((Gfc2LineLinkBeam*)m_pEntity), false);
return s;
}

public unsafe int getStartPtTopElev() 
{
int s = Module1.sgp((Gfc2LineLinkBeam*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtTopElev() 
{
bool s = Module1.sgq((Gfc2LineLinkBeam*)m_pEntity);
return s;
}
public unsafe NGfc2String getStartPtTopElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sgr((Gfc2LineLinkBeam*)m_pEntity), false);
return s;
}

public unsafe int getEndPtTopElev() 
{
int s = Module1.sgt((Gfc2LineLinkBeam*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtTopElev() 
{
bool s = Module1.sgu((Gfc2LineLinkBeam*)m_pEntity);
return s;
}
public unsafe NGfc2String getEndPtTopElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sgv((Gfc2LineLinkBeam*)m_pEntity), false);
return s;
}

public unsafe double getAxisOffset() 
{
// The double comes straight from sgx, and hasAxisOffset is not consulted.
double s = Module1.sgx((Gfc2LineLinkBeam*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasAxisOffset() 
{
bool s = Module1.sgy((Gfc2LineLinkBeam*)m_pEntity);
return s;
}
};
