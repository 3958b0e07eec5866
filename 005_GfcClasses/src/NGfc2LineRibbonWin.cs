/*
 * Reads a native Gfc2LineRibbonWin via the inherited m_pEntity, giving each method its own Module1
 * function. Frame thickness and axis offset are doubles. Each of the four elevations, start and
 * end by bottom and top, comes as an int getter, a has method and a Ptr getter that wraps the
 * result in a new NGfc2String. An oblique-with-wall flag closes the set. The class keeps no state,
 * so the methods can be called in any order.
 */
using System.Runtime.InteropServices;

public class NGfc2LineRibbonWin : NGfc2RibbonWin
{
    public unsafe NGfc2LineRibbonWin(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe double getFrameThickness() 
{
// sis's result is returned unchanged, and hasFrameThickness, backed by sit, is not consulted.
double s = Module1.sis((Gfc2LineRibbonWin*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasFrameThickness() 
{
bool s = Module1.sit((Gfc2LineRibbonWin*)m_pEntity);
return s;
}

public unsafe int getStartPtBtmElev() 
{
int s = Module1.siv((Gfc2LineRibbonWin*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtBtmElev() 
{
bool s = Module1.siw((Gfc2LineRibbonWin*)m_pEntity);
return s;
}
public unsafe NGfc2String getStartPtBtmElevPtr()
{
// A new NGfc2String is built with false as its owner flag on every call, so two calls give two
// distinct wrappers around whatever pointer six returns.
NGfc2String s = new NGfc2String((void*)Module1.six((Gfc2LineRibbonWin*)m_pEntity), false);
return s;
}

public unsafe int getStartPtTopElev() 
{
int s = Module1.siz((Gfc2LineRibbonWin*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtTopElev() 
{
bool s = Module1.sja((Gfc2LineRibbonWin*)m_pEntity);
return s;
}
public unsafe NGfc2String getStartPtTopElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sjb((Gfc2LineRibbonWin*)m_pEntity), false);
return s;
}

public unsafe int getEndPtBtmElev() 
{
int s = Module1.sjd((Gfc2LineRibbonWin*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtBtmElev() 
{
bool s = Module1.sje((Gfc2LineRibbonWin*)m_pEntity);
return s;
}
public unsafe NGfc2String getEndPtBtmElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sjf((Gfc2LineRibbonWin*)m_pEntity), false);
return s;
}

public unsafe int getEndPtTopElev() 
{
int s = Module1.sjh((Gfc2LineRibbonWin*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtTopElev() 
{
bool s = Module1.sji((Gfc2LineRibbonWin*)m_pEntity);
return s;
}
public unsafe NGfc2String getEndPtTopElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sjj((Gfc2LineRibbonWin*)m_pEntity), false);
return s;
}

public unsafe double getAxisOffset() 
{
double s = Module1.sjl((Gfc2LineRibbonWin*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasAxisOffset() 
{
bool s = Module1.sjm((Gfc2LineRibbonWin*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool getObliqueWithWall() 
{
// The bool is read through sjo, separate from the sjp call behind hasObliqueWithWall.
bool s = Module1.sjo((Gfc2LineRibbonWin*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasObliqueWithWall() 
{
bool s = Module1.sjp((Gfc2LineRibbonWin*)m_pEntity);
return s;
}
};
