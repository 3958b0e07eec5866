/*
 * Extends NGfc2CustomLine with a section, start and end top elevations and a double axis offset,
 * all read from the native Gfc2CustomNormalLine through Module1. The section comes back as an
 * NGfc2Section wrapper and both elevations as NGfc2String wrappers, each created with bOwner
 * false. AxisOffset has only a getter and a has-check.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2CustomNormalLine : NGfc2CustomLine
{
	public unsafe NGfc2CustomNormalLine(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe int getSection()
	{
		return Module1.jip((Gfc2CustomNormalLine*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSection()
	{
		return Module1.jiq((Gfc2CustomNormalLine*)m_pEntity);
	}

	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section((void*)Module1.jir((Gfc2CustomNormalLine*)m_pEntity), false);
	}

	public unsafe int getStartPtTopElev()
	{
		return Module1.jit((Gfc2CustomNormalLine*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev()
	{
		return Module1.jiu((Gfc2CustomNormalLine*)m_pEntity);
	}

	/// <summary>
	/// getStartPtTopElevPtr and getEndPtTopElevPtr call different Module1 entries, jiv and jiz, and
	/// are not interchangeable.
	/// </summary>
	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.jiv((Gfc2CustomNormalLine*)m_pEntity), false);
	}

	public unsafe int getEndPtTopElev()
	{
		return Module1.jix((Gfc2CustomNormalLine*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev()
	{
		return Module1.jiy((Gfc2CustomNormalLine*)m_pEntity);
	}

	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.jiz((Gfc2CustomNormalLine*)m_pEntity), false);
	}

	public unsafe double getAxisOffset()
	{
		return Module1.jjb((Gfc2CustomNormalLine*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAxisOffset()
	{
		return Module1.jjc((Gfc2CustomNormalLine*)m_pEntity);
	}
}
