/*
 * Reads a native line-dado entity through NGfc2Dado, casting m_pEntity to Gfc2LineDado* for each
 * Module1 call. Height and AxisOffset are doubles and Thickness is an int, each with a has check
 * but no Ptr getter. The start and end bottom elevations use the full get/has/Ptr triple, and
 * their Ptr getters return NGfc2String wrappers built with bOwner false. No setters are defined.
 */
using System.Runtime.InteropServices;
using braletor.gfc.entity;

public class NGfc2LineDado
    : NGfc2Dado
{
    public unsafe NGfc2LineDado(void* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe double getHeight()
	{
		return Module1.mpz((Gfc2LineDado*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasHeight()
	{
		return Module1.mqa((Gfc2LineDado*)m_pEntity);
	}
	public unsafe int getStartPtBottomElev()
	{
		return Module1.mqc((Gfc2LineDado*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasStartPtBottomElev()
	{
		return Module1.mqd((Gfc2LineDado*)m_pEntity);
	}
	/// <summary>
	/// Module1.mqe supplies the pointer, and the NGfc2String around it is created with bOwner
	/// false, so it does not own that pointer.
	/// </summary>
	public unsafe NGfc2String getStartPtBottomElevPtr()
	{
		return new NGfc2String((void*)Module1.mqe((Gfc2LineDado*)m_pEntity), false);
	}
	public unsafe int getEndPtBottomElev()
	{
		return Module1.mqg((Gfc2LineDado*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasEndPtBottomElev()
	{
		return Module1.mqh((Gfc2LineDado*)m_pEntity);
	}
	public unsafe NGfc2String getEndPtBottomElevPtr()
	{
		return new NGfc2String((void*)Module1.mqi((Gfc2LineDado*)m_pEntity), false);
	}
	/// <summary>
	/// Thickness is an int with no Ptr getter here, unlike the double Thickness of
	/// NGfc2LineCurtainWall. Code that handles both types has to treat the two return types
	/// separately.
	/// </summary>
	public unsafe int getThickness()
	{
		return Module1.mqk((Gfc2LineDado*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasThickness()
	{
		return Module1.mql((Gfc2LineDado*)m_pEntity);
	}
	public unsafe double getAxisOffset()
	{
		return Module1.mqn((Gfc2LineDado*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasAxisOffset()
	{
		return Module1.mqo((Gfc2LineDado*)m_pEntity);
	}
}
