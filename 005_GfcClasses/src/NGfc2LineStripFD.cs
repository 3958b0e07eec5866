/*
 * Reads a native Gfc2LineStripFD through m_pEntity, cast on each call. Both bottom elevations come
 * as an int getter, a has method and an NGfc2String Ptr getter, and the axis offset is a double
 * with a has method. The units form an indexed list, with a count, a clear and per-index getters.
 */
using System.Runtime.InteropServices;

public class NGfc2LineStripFD : NGfc2StripFD
{
    public unsafe NGfc2LineStripFD(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe int getStartPtBottomElev() 
{
int s = Module1.slg((Gfc2LineStripFD*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtBottomElev() 
{
bool s = Module1.slh((Gfc2LineStripFD*)m_pEntity);
return s;
}
public unsafe NGfc2String getStartPtBottomElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sli((Gfc2LineStripFD*)m_pEntity), false);
return s;
}

public unsafe int getEndPtBottomElev() 
{
int s = Module1.slk((Gfc2LineStripFD*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtBottomElev() 
{
bool s = Module1.sll((Gfc2LineStripFD*)m_pEntity);
return s;
}
public unsafe NGfc2String getEndPtBottomElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.slm((Gfc2LineStripFD*)m_pEntity), false);
return s;
}

public unsafe double getAxisOffset() 
{
double s = Module1.slo((Gfc2LineStripFD*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasAxisOffset() 
{
bool s = Module1.slp((Gfc2LineStripFD*)m_pEntity);
return s;
}

public unsafe int getUnitsCount() 
{
// The count comes straight from slq; nothing is cached here, so it reflects the native state at
// the time of the call.
int s = Module1.slq((Gfc2LineStripFD*)m_pEntity);
return s;
}

public unsafe void clearUnits() 
{
// This calls slr and returns nothing, giving the caller no result to check.
Module1.slr((Gfc2LineStripFD*)m_pEntity);
}

public unsafe int getUnits(int nIndex) 
{
// nIndex is passed to slt as given, with no range check in this method.
int s = Module1.slt((Gfc2LineStripFD*)m_pEntity, nIndex);
return s;
}
public unsafe NGfc2StripFDUnit getUnitsPtr(int nIndex)
{
// The wrapper is typed as the base NGfc2StripFDUnit, which declares only a constructor, so the
// getters of NGfc2LineStripFDUnit are not available on it. It is built with false as its owner
// flag.
NGfc2StripFDUnit s = new NGfc2StripFDUnit((void*)Module1.slu((Gfc2LineStripFD*)m_pEntity, nIndex), false);
return s;
}
};
