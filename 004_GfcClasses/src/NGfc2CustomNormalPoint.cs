/*
 * Extends NGfc2CustomPoint with a section and top and bottom elevations, read from the native
 * Gfc2CustomNormalPoint. Each comes as an int getter, a one-byte bool has-check and a Ptr method.
 * The section is wrapped as NGfc2Section and the two elevations as NGfc2String, all with bOwner
 * false.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2CustomNormalPoint : NGfc2CustomPoint
{
	public unsafe NGfc2CustomNormalPoint(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe int getSection()
	{
		return Module1.jjf((Gfc2CustomNormalPoint*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSection()
	{
		return Module1.jjg((Gfc2CustomNormalPoint*)m_pEntity);
	}

	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section((void*)Module1.jjh((Gfc2CustomNormalPoint*)m_pEntity), false);
	}

	public unsafe int getTopElev()
	{
		return Module1.jjj((Gfc2CustomNormalPoint*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTopElev()
	{
		return Module1.jjk((Gfc2CustomNormalPoint*)m_pEntity);
	}

	public unsafe NGfc2String getTopElevPtr()
	{
		return new NGfc2String((void*)Module1.jjl((Gfc2CustomNormalPoint*)m_pEntity), false);
	}

	public unsafe int getBottomElev()
	{
		return Module1.jjn((Gfc2CustomNormalPoint*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBottomElev()
	{
		return Module1.jjo((Gfc2CustomNormalPoint*)m_pEntity);
	}

	public unsafe NGfc2String getBottomElevPtr()
	{
		// In NGfc2IsolatedFDUnit, bottom elevation is a plain double; here it is an int plus an
		// NGfc2String wrapper.
		return new NGfc2String((void*)Module1.jjp((Gfc2CustomNormalPoint*)m_pEntity), false);
	}
}
