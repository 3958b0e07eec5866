/*
 * Gives read access to a normal wall record on top of NGfc2ForceWall, and write access to its
 * thickness and its start and end, bottom and top elevations. Getters cast m_pEntity to
 * Gfc2ForceNormalWall* and return the matching EXTERN_GfcCS result, and hasX methods compare
 * theirs with zero. Ptr getters wrap returned pointers in NGfc2String. The parameterless
 * constructor creates the native object by name and passes true as the owner flag through
 * NGfc2ForceWall to NGfc2Entity.
 */
using System.Runtime.InteropServices;

// 普通力墙
public class NGfc2ForceNormalWall : NGfc2ForceWall
{
	/// <summary>
	/// Wraps an existing pointer without a check. The pointer must refer to a normal wall, since
	/// every accessor below casts it to Gfc2ForceNormalWall*.
	/// </summary>
	public unsafe NGfc2ForceNormalWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	/// <summary>
	/// Each elevation has an int getter and an NGfc2String Ptr getter. The setters below write only
	/// the int form, keyed by the same name as the getter.
	/// </summary>
	public unsafe int getStartPtBtmElev()
	{
		return EXTERN_GfcCS.llb((Gfc2ForceNormalWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtBtmElev()
	{
		return EXTERN_GfcCS.llc((Gfc2ForceNormalWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getStartPtBtmElevPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lld((Gfc2ForceNormalWall *)m_pEntity), false);
	}
	public unsafe int getStartPtTopElev()
	{
		return EXTERN_GfcCS.llf((Gfc2ForceNormalWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev()
	{
		return EXTERN_GfcCS.llg((Gfc2ForceNormalWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.llh((Gfc2ForceNormalWall *)m_pEntity), false);
	}
	public unsafe int getEndPtBtmElev()
	{
		return EXTERN_GfcCS.llj((Gfc2ForceNormalWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtBtmElev()
	{
		return EXTERN_GfcCS.llk((Gfc2ForceNormalWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getEndPtBtmElevPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lll((Gfc2ForceNormalWall *)m_pEntity), false);
	}
	public unsafe int getEndPtTopElev()
	{
		return EXTERN_GfcCS.lln((Gfc2ForceNormalWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev()
	{
		return EXTERN_GfcCS.llo((Gfc2ForceNormalWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.llp((Gfc2ForceNormalWall *)m_pEntity), false);
	}
	/// <summary>
	/// Thickness is an int with no Ptr form, and setThickness writes it.
	/// </summary>
	public unsafe int getThickness()
	{
		return EXTERN_GfcCS.llr((Gfc2ForceNormalWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasThickness()
	{
		return EXTERN_GfcCS.lls((Gfc2ForceNormalWall *)m_pEntity) != 0;
	}
	/// <summary>
	/// AxisOffset is a double. Neither it nor the bar properties below have a setter in this class.
	/// </summary>
	public unsafe double getAxisOffset()
	{
		return EXTERN_GfcCS.llu((Gfc2ForceNormalWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAxisOffset()
	{
		return EXTERN_GfcCS.llv((Gfc2ForceNormalWall *)m_pEntity) != 0;
	}
	public unsafe int getHoriDistributionBar()
	{
		return EXTERN_GfcCS.llx((Gfc2ForceNormalWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHoriDistributionBar()
	{
		return EXTERN_GfcCS.lly((Gfc2ForceNormalWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getHoriDistributionBarPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.llz((Gfc2ForceNormalWall *)m_pEntity), false);
	}
	public unsafe int getVertDistributionBar()
	{
		return EXTERN_GfcCS.lmb((Gfc2ForceNormalWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasVertDistributionBar()
	{
		return EXTERN_GfcCS.lmc((Gfc2ForceNormalWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getVertDistributionBarPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lmd((Gfc2ForceNormalWall *)m_pEntity), false);
	}
	public unsafe int getTieBar()
	{
		return EXTERN_GfcCS.lmf((Gfc2ForceNormalWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTieBar()
	{
		return EXTERN_GfcCS.lmg((Gfc2ForceNormalWall *)m_pEntity) != 0;
	}
	/// <summary>
	/// Passes false as bOwner, where the parameterless constructor passes true, so the string
	/// wrapper is not flagged as owner.
	/// </summary>
	public unsafe NGfc2String getTieBarPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lmh((Gfc2ForceNormalWall *)m_pEntity), false);
	}
	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2ForceNormalWall() : base((void*)Gfc2Native.create("NGfc2ForceNormalWall"), true) { }
	/// <summary>
	/// Keys are string literals, so a renamed method keeps its old key, and the compiler does not
	/// catch a misspelled key.
	/// </summary>
	public unsafe void setThickness(int value)
	{
		Gfc2Native.set(m_pEntity, "Thickness", value);
	}
	public unsafe void setStartPtBtmElev(int value)
	{
		Gfc2Native.set(m_pEntity, "StartPtBtmElev", value);
	}
	public unsafe void setEndPtBtmElev(int value)
	{
		Gfc2Native.set(m_pEntity, "EndPtBtmElev", value);
	}
	public unsafe void setStartPtTopElev(int value)
	{
		Gfc2Native.set(m_pEntity, "StartPtTopElev", value);
	}
	public unsafe void setEndPtTopElev(int value)
	{
		Gfc2Native.set(m_pEntity, "EndPtTopElev", value);
	}
}
