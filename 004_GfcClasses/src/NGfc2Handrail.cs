/*
 * Holds the handrail accessors that NGfc2HandrailWithoutParapet builds on: a handrail type, a
 * material and an original material. They are read through EXTERN_GfcCS with m_pEntity cast to
 * Gfc2Handrail*. There are no setters and no parameterless constructor, so the class only wraps
 * pointers made elsewhere.
 */
using System.Runtime.InteropServices;
using GfcClasses;

// 栏杆扶手
public class NGfc2Handrail : NGfc2Entity
{
	public unsafe NGfc2Handrail(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	/// <summary>
	/// Casts the returned number to NGfc2HandRailType with no range check, so a value with no named
	/// member comes back unchanged.
	/// </summary>
	public unsafe NGfc2HandRailType getHandRailType()
	{
		return (NGfc2HandRailType)EXTERN_GfcCS.lod((Gfc2Handrail *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHandRailType()
	{
		return EXTERN_GfcCS.loe((Gfc2Handrail *)m_pEntity) != 0;
	}
	public unsafe int getMaterial()
	{
		return EXTERN_GfcCS.log((Gfc2Handrail *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMaterial()
	{
		return EXTERN_GfcCS.loh((Gfc2Handrail *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getMaterialPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.loi((Gfc2Handrail *)m_pEntity), false);
	}
	public unsafe int getOriginalMaterial()
	{
		return EXTERN_GfcCS.lok((Gfc2Handrail *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial()
	{
		return EXTERN_GfcCS.lol((Gfc2Handrail *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getOriginalMaterialPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lom((Gfc2Handrail *)m_pEntity), false);
	}
}
