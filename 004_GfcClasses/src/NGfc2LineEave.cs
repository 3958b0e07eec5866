/*
 * Reads a native line-eave entity derived through NGfc2Eave, casting m_pEntity to Gfc2LineEave*
 * for every Module1 call. Its members mirror the line-bedding and line-coping wrappers: Section
 * and the start and end top elevations have get/has/Ptr triples, and AxisOffset is a double with a
 * has check. Ptr getters pass false as bOwner, and the class offers no setters.
 */
using System.Runtime.InteropServices;
using GfcClasses;

public class NGfc2LineEave
    : NGfc2Eave
{
    public unsafe NGfc2LineEave(void* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getSection()
	{
		return Module1.mqr((Gfc2LineEave*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasSection()
	{
		return Module1.mqs((Gfc2LineEave*)m_pEntity);
	}
	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section((void*)Module1.mqt((Gfc2LineEave*)m_pEntity), false);
	}
	public unsafe int getStartPtTopElev()
	{
		return Module1.mqv((Gfc2LineEave*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev()
	{
		return Module1.mqw((Gfc2LineEave*)m_pEntity);
	}
	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.mqx((Gfc2LineEave*)m_pEntity), false);
	}
	public unsafe int getEndPtTopElev()
	{
		return Module1.mqz((Gfc2LineEave*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev()
	{
		return Module1.mra((Gfc2LineEave*)m_pEntity);
	}
	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.mrb((Gfc2LineEave*)m_pEntity), false);
	}
	/// <summary>
	/// AxisOffset is returned straight from Module1.mrd as a double, so there is no Ptr getter for
	/// it.
	/// </summary>
	public unsafe double getAxisOffset()
	{
		return Module1.mrd((Gfc2LineEave*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasAxisOffset()
	{
		return Module1.mre((Gfc2LineEave*)m_pEntity);
	}
}
