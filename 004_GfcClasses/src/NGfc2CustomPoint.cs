/*
 * Base wrapper for native Gfc2CustomPoint objects, extended by NGfc2CustomNormalPoint. It reads
 * concrete grade and original material, each as an int getter, a one-byte bool has-check and an
 * NGfc2String wrapper built with bOwner false.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2CustomPoint : NGfc2Entity
{
	/// <summary>
	/// The pointer casts below are unchecked, so pEntity must point at a native Gfc2CustomPoint.
	/// </summary>
	public unsafe NGfc2CustomPoint(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe int getConcGrade()
	{
		return Module1.jjw((Gfc2CustomPoint*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcGrade()
	{
		return Module1.jjx((Gfc2CustomPoint*)m_pEntity);
	}

	public unsafe NGfc2String getConcGradePtr()
	{
		return new NGfc2String((void*)Module1.jjy((Gfc2CustomPoint*)m_pEntity), false);
	}

	public unsafe int getOriginalMaterial()
	{
		return Module1.jka((Gfc2CustomPoint*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial()
	{
		return Module1.jkb((Gfc2CustomPoint*)m_pEntity);
	}

	public unsafe NGfc2String getOriginalMaterialPtr()
	{
		return new NGfc2String((void*)Module1.jkc((Gfc2CustomPoint*)m_pEntity), false);
	}
}
