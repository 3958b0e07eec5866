/*
 * Adds section, height, and start and end bottom elevations to NGfc2Handrail, all read-only.
 * Getters pass m_pEntity, cast to Gfc2HandrailWithoutParapet*, to EXTERN_GfcCS, and hasX methods
 * compare their result with zero. Ptr getters wrap the returned pointer with the owner flag false.
 */
using System.Runtime.InteropServices;

// 无女儿墙栏杆
public class NGfc2HandrailWithoutParapet : NGfc2Handrail
{
	/// <summary>
	/// Forwards to NGfc2Handrail. The same pointer is later cast both to Gfc2Handrail* and to
	/// Gfc2HandrailWithoutParapet*.
	/// </summary>
	public unsafe NGfc2HandrailWithoutParapet(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getHandrailSection()
	{
		return EXTERN_GfcCS.lop((Gfc2HandrailWithoutParapet *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHandrailSection()
	{
		return EXTERN_GfcCS.loq((Gfc2HandrailWithoutParapet *)m_pEntity) != 0;
	}
	/// <summary>
	/// Section comes as an int or, here, wrapped in an NGfc2Section.
	/// </summary>
	public unsafe NGfc2Section getHandrailSectionPtr()
	{
		return new NGfc2Section(EXTERN_GfcCS.lor((Gfc2HandrailWithoutParapet *)m_pEntity), false);
	}
	/// <summary>
	/// Height is a double with no Ptr form, unlike the elevations below.
	/// </summary>
	public unsafe double getHeight()
	{
		return EXTERN_GfcCS.lot((Gfc2HandrailWithoutParapet *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHeight()
	{
		return EXTERN_GfcCS.lou((Gfc2HandrailWithoutParapet *)m_pEntity) != 0;
	}
	public unsafe int getStartPtBottomElev()
	{
		return EXTERN_GfcCS.low((Gfc2HandrailWithoutParapet *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtBottomElev()
	{
		return EXTERN_GfcCS.lox((Gfc2HandrailWithoutParapet *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getStartPtBottomElevPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.loy((Gfc2HandrailWithoutParapet *)m_pEntity), false);
	}
	public unsafe int getEndPtBottomElev()
	{
		return EXTERN_GfcCS.lpa((Gfc2HandrailWithoutParapet *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtBottomElev()
	{
		return EXTERN_GfcCS.lpb((Gfc2HandrailWithoutParapet *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getEndPtBottomElevPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lpc((Gfc2HandrailWithoutParapet *)m_pEntity), false);
	}
}
