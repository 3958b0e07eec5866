/*
 * Adds read-only access to a section and further wall properties on top of NGfc2ForceWall. Getters
 * cast m_pEntity to Gfc2ForceAbnormityWall* and return the matching EXTERN_GfcCS result, and hasX
 * methods compare theirs with zero. Ptr getters wrap returned pointers with the owner flag false.
 * There is no parameterless constructor and no setter, so instances only wrap pointers made
 * elsewhere, and writes can use only the inherited setConcGrade.
 */
using System.Runtime.InteropServices;

// 异形力墙
public class NGfc2ForceAbnormityWall : NGfc2ForceWall
{
	/// <summary>
	/// Forwards both arguments to NGfc2ForceWall. The pointer is not checked, yet every accessor
	/// here casts it to Gfc2ForceAbnormityWall*.
	/// </summary>
	public unsafe NGfc2ForceAbnormityWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getSection()
	{
		return EXTERN_GfcCS.ljz((Gfc2ForceAbnormityWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSection()
	{
		return EXTERN_GfcCS.lka((Gfc2ForceAbnormityWall *)m_pEntity) != 0;
	}
	/// <summary>
	/// Section is read two ways: getSection returns an int, and this method wraps the result in an
	/// NGfc2Section.
	/// </summary>
	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section(EXTERN_GfcCS.lkb((Gfc2ForceAbnormityWall *)m_pEntity), false);
	}
	/// <summary>
	/// AxisOffset is a double with no Ptr form, unlike the int-and-Ptr pairs around it.
	/// </summary>
	public unsafe double getAxisOffset()
	{
		return EXTERN_GfcCS.lkd((Gfc2ForceAbnormityWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAxisOffset()
	{
		return EXTERN_GfcCS.lke((Gfc2ForceAbnormityWall *)m_pEntity) != 0;
	}
	/// <summary>
	/// The elevation and bar properties below each pair an int getter with an NGfc2String Ptr
	/// getter.
	/// </summary>
	public unsafe int getStartPtBtmElev()
	{
		return EXTERN_GfcCS.lkg((Gfc2ForceAbnormityWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtBtmElev()
	{
		return EXTERN_GfcCS.lkh((Gfc2ForceAbnormityWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getStartPtBtmElevPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lki((Gfc2ForceAbnormityWall *)m_pEntity), false);
	}
	public unsafe int getEndPtBtmElev()
	{
		return EXTERN_GfcCS.lkk((Gfc2ForceAbnormityWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtBtmElev()
	{
		return EXTERN_GfcCS.lkl((Gfc2ForceAbnormityWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getEndPtBtmElevPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lkm((Gfc2ForceAbnormityWall *)m_pEntity), false);
	}
	public unsafe int getHoriDistributionBar()
	{
		return EXTERN_GfcCS.lko((Gfc2ForceAbnormityWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHoriDistributionBar()
	{
		return EXTERN_GfcCS.lkp((Gfc2ForceAbnormityWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getHoriDistributionBarPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lkq((Gfc2ForceAbnormityWall *)m_pEntity), false);
	}
	public unsafe int getVertDistributionBar()
	{
		return EXTERN_GfcCS.lks((Gfc2ForceAbnormityWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasVertDistributionBar()
	{
		return EXTERN_GfcCS.lkt((Gfc2ForceAbnormityWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getVertDistributionBarPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lku((Gfc2ForceAbnormityWall *)m_pEntity), false);
	}
	public unsafe int getTieBar()
	{
		return EXTERN_GfcCS.lkw((Gfc2ForceAbnormityWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTieBar()
	{
		return EXTERN_GfcCS.lkx((Gfc2ForceAbnormityWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getTieBarPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lky((Gfc2ForceAbnormityWall *)m_pEntity), false);
	}
}
