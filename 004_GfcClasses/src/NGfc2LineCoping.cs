/*
 * Gives read access to a native line-coping entity that inherits from NGfc2Coping, casting
 * m_pEntity to Gfc2LineCoping* before each Module1 call. It has the same four properties as the
 * line-bedding wrapper: Section, the two top elevations and AxisOffset. The first three come with
 * Ptr getters that build non-owning NGfc2Section or NGfc2String wrappers. Nothing here writes to
 * the entity or creates a new one.
 */
using System.Runtime.InteropServices;

public class NGfc2LineCoping
    : NGfc2Coping
{
    public unsafe NGfc2LineCoping(void* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getSection()
	{
		return Module1.mom((Gfc2LineCoping*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasSection()
	{
		return Module1.mon((Gfc2LineCoping*)m_pEntity);
	}
	/// <summary>
	/// A new NGfc2Section is allocated on each call around the pointer from Module1.moo, with
	/// bOwner false.
	/// </summary>
	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section((void*)Module1.moo((Gfc2LineCoping*)m_pEntity), false);
	}
	public unsafe int getStartPtTopElev()
	{
		return Module1.moq((Gfc2LineCoping*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev()
	{
		return Module1.mor((Gfc2LineCoping*)m_pEntity);
	}
	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.mos((Gfc2LineCoping*)m_pEntity), false);
	}
	public unsafe int getEndPtTopElev()
	{
		return Module1.mou((Gfc2LineCoping*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev()
	{
		return Module1.mov((Gfc2LineCoping*)m_pEntity);
	}
	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.mow((Gfc2LineCoping*)m_pEntity), false);
	}
	public unsafe double getAxisOffset()
	{
		return Module1.moy((Gfc2LineCoping*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasAxisOffset()
	{
		return Module1.moz((Gfc2LineCoping*)m_pEntity);
	}
}
