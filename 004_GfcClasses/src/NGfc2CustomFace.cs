/*
 * Base wrapper for native Gfc2CustomFace objects, extended by NGfc2CustomFace's subclass
 * NGfc2CustomNormalFace. It reads concrete grade and original material, each as an int getter, a
 * one-byte bool has-check and an NGfc2String wrapper built with bOwner false.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2CustomFace : NGfc2Entity
{
	/// <summary>
	/// pEntity must point at a native Gfc2CustomFace, since the casts below are unchecked.
	/// </summary>
	public unsafe NGfc2CustomFace(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe int getConcGrade()
	{
		return Module1.jgx((Gfc2CustomFace*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcGrade()
	{
		return Module1.jgy((Gfc2CustomFace*)m_pEntity);
	}

	public unsafe NGfc2String getConcGradePtr()
	{
		return new NGfc2String((void*)Module1.jgz((Gfc2CustomFace*)m_pEntity), false);
	}

	public unsafe int getOriginalMaterial()
	{
		return Module1.jhb((Gfc2CustomFace*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial()
	{
		return Module1.jhc((Gfc2CustomFace*)m_pEntity);
	}

	public unsafe NGfc2String getOriginalMaterialPtr()
	{
		return new NGfc2String((void*)Module1.jhd((Gfc2CustomFace*)m_pEntity), false);
	}
}
