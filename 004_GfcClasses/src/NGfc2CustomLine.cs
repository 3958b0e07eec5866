/*
 * Base wrapper for native Gfc2CustomLine objects, extended by NGfc2CustomNormalLine. It reads
 * concrete grade and original material, each as an int getter, a one-byte bool has-check and an
 * NGfc2String wrapper.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2CustomLine : NGfc2Entity
{
	public unsafe NGfc2CustomLine(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe int getConcGrade()
	{
		return Module1.jhk((Gfc2CustomLine*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcGrade()
	{
		return Module1.jhl((Gfc2CustomLine*)m_pEntity);
	}

	public unsafe NGfc2String getConcGradePtr()
	{
		// The string wrapper is rebuilt on every call, with bOwner false.
		return new NGfc2String((void*)Module1.jhm((Gfc2CustomLine*)m_pEntity), false);
	}

	public unsafe int getOriginalMaterial()
	{
		return Module1.jho((Gfc2CustomLine*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial()
	{
		return Module1.jhp((Gfc2CustomLine*)m_pEntity);
	}

	public unsafe NGfc2String getOriginalMaterialPtr()
	{
		return new NGfc2String((void*)Module1.jhq((Gfc2CustomLine*)m_pEntity), false);
	}
}
