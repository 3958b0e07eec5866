/*
 * Reads a native Gfc2LineRibbonOpening through the inherited m_pEntity, cast to
 * Gfc2LineRibbonOpening* in each method. Each of the four elevations, start and end by bottom and
 * top, has an int getter, a has method and a Ptr getter returning a new NGfc2String. The class
 * also reads an oblique-with-wall flag. The object holds no state, and no method calls another, so
 * the methods can be called in any order.
 */
using System.Runtime.InteropServices;

public class NGfc2LineRibbonOpening : NGfc2RibbonOpening
{
    public unsafe NGfc2LineRibbonOpening(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe int getStartPtBtmElev() 
{
int s = Module1.shy((Gfc2LineRibbonOpening*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtBtmElev() 
{
bool s = Module1.shz((Gfc2LineRibbonOpening*)m_pEntity);
return s;
}
public unsafe NGfc2String getStartPtBtmElevPtr()
{
// A fresh NGfc2String with false as its owner flag is created from the pointer that sia returns;
// the int getter above uses shz's neighbour, shy, instead.
NGfc2String s = new NGfc2String((void*)Module1.sia((Gfc2LineRibbonOpening*)m_pEntity), false);
return s;
}

public unsafe int getStartPtTopElev() 
{
int s = Module1.sic((Gfc2LineRibbonOpening*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtTopElev() 
{
bool s = Module1.sid((Gfc2LineRibbonOpening*)m_pEntity);
return s;
}
public unsafe NGfc2String getStartPtTopElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sie((Gfc2LineRibbonOpening*)m_pEntity), false);
return s;
}

public unsafe int getEndPtBtmElev() 
{
int s = Module1.sig((Gfc2LineRibbonOpening*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtBtmElev() 
{
bool s = Module1.sih((Gfc2LineRibbonOpening*)m_pEntity);
return s;
}
public unsafe NGfc2String getEndPtBtmElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sii((Gfc2LineRibbonOpening*)m_pEntity), false);
return s;
}

public unsafe int getEndPtTopElev() 
{
int s = Module1.sik((Gfc2LineRibbonOpening*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtTopElev() 
{
bool s = Module1.sil((Gfc2LineRibbonOpening*)m_pEntity);
return s;
}
public unsafe NGfc2String getEndPtTopElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sim((Gfc2LineRibbonOpening*)m_pEntity), false);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool getObliqueWithWall() 
{
// The bool comes from sio. hasObliqueWithWall uses sip, and this getter does not check it first.
bool s = Module1.sio((Gfc2LineRibbonOpening*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasObliqueWithWall() 
{
bool s = Module1.sip((Gfc2LineRibbonOpening*)m_pEntity);
return s;
}
};
