/*
 * Holds the accessors shared by NGfc2ForceAbnormityWall and NGfc2ForceNormalWall: concrete type
 * and grade, inner/outer flag, material, original material and outer line. Getters cast m_pEntity
 * to Gfc2ForceWall* and return the EXTERN_GfcCS result, and hasX methods compare theirs with zero.
 * Ptr getters wrap returned pointers in NGfc2String with the owner flag false. Only ConcGrade can
 * be written, through Gfc2Native.set.
 */
using System.Runtime.InteropServices;
using GfcClasses;

/// <summary>
/// There is no parameterless constructor, so derived classes pass their own pointer and owner flag
/// through the two-argument constructor.
/// </summary>
public class NGfc2ForceWall : NGfc2Entity
{
	public unsafe NGfc2ForceWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getConcType()
	{
		return EXTERN_GfcCS.lmk((Gfc2ForceWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcType()
	{
		return EXTERN_GfcCS.lml((Gfc2ForceWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getConcTypePtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lmm((Gfc2ForceWall *)m_pEntity), false);
	}
	public unsafe int getConcGrade()
	{
		return EXTERN_GfcCS.lmo((Gfc2ForceWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcGrade()
	{
		return EXTERN_GfcCS.lmp((Gfc2ForceWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getConcGradePtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lmq((Gfc2ForceWall *)m_pEntity), false);
	}
	/// <summary>
	/// Casts the returned number straight to NGfc2InnerOuterFlag. A C# enum cast does no range
	/// check, so a number with no named member still comes back as that value.
	/// </summary>
	public unsafe NGfc2InnerOuterFlag getInnerOuterFlag()
	{
		return (NGfc2InnerOuterFlag)EXTERN_GfcCS.lms((Gfc2ForceWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasInnerOuterFlag()
	{
		return EXTERN_GfcCS.lmt((Gfc2ForceWall *)m_pEntity) != 0;
	}
	public unsafe int getMaterial()
	{
		return EXTERN_GfcCS.lmv((Gfc2ForceWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMaterial()
	{
		return EXTERN_GfcCS.lmw((Gfc2ForceWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getMaterialPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lmx((Gfc2ForceWall *)m_pEntity), false);
	}
	public unsafe int getOriginalMaterial()
	{
		return EXTERN_GfcCS.lmz((Gfc2ForceWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial()
	{
		return EXTERN_GfcCS.lna((Gfc2ForceWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getOriginalMaterialPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lnb((Gfc2ForceWall *)m_pEntity), false);
	}
	public unsafe int getOutterLine()
	{
		return EXTERN_GfcCS.lnd((Gfc2ForceWall *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOutterLine()
	{
		return EXTERN_GfcCS.lne((Gfc2ForceWall *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getOutterLinePtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lnf((Gfc2ForceWall *)m_pEntity), false);
	}
	/// <summary>
	/// Writes the int form of ConcGrade. getConcGradePtr has no matching setter.
	/// </summary>
	public unsafe void setConcGrade(int value)
	{
		Gfc2Native.set(m_pEntity, "ConcGrade", value);
	}
}
