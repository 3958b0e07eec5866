/*
 * Wraps a native Gfc2Coping object held in m_pEntity and exposes six properties. Each property is
 * read through three calls into Module1: an int getter, a has-method whose bool is marshalled as
 * one byte, and a Ptr method that wraps the result as an NGfc2String. Nothing is stored on the
 * managed side, so every call casts m_pEntity and reads from the native object again.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2Coping : NGfc2Entity
{
	/// <summary>
	/// pEntity must point at a native Gfc2Coping, because every method below casts m_pEntity to
	/// Gfc2Coping* and C# does not check pointer casts. bOwner is passed unchanged to NGfc2Entity.
	/// </summary>
	public unsafe NGfc2Coping(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe int getConcType()
	{
		return Module1.jfa((Gfc2Coping*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcType()
	{
		return Module1.jfb((Gfc2Coping*)m_pEntity);
	}

	public unsafe NGfc2String getConcTypePtr()
	{
		// The NGfc2String is built with bOwner false. A new wrapper is made on each call, so two
		// calls return two distinct managed objects.
		return new NGfc2String((void*)Module1.jfc((Gfc2Coping*)m_pEntity), false);
	}

	public unsafe int getConcGrade()
	{
		return Module1.jfe((Gfc2Coping*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcGrade()
	{
		return Module1.jff((Gfc2Coping*)m_pEntity);
	}

	public unsafe NGfc2String getConcGradePtr()
	{
		return new NGfc2String((void*)Module1.jfg((Gfc2Coping*)m_pEntity), false);
	}

	public unsafe int getMaterial()
	{
		return Module1.jfi((Gfc2Coping*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMaterial()
	{
		return Module1.jfj((Gfc2Coping*)m_pEntity);
	}

	public unsafe NGfc2String getMaterialPtr()
	{
		return new NGfc2String((void*)Module1.jfk((Gfc2Coping*)m_pEntity), false);
	}

	public unsafe int getOriginalMaterial()
	{
		return Module1.jfm((Gfc2Coping*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial()
	{
		return Module1.jfn((Gfc2Coping*)m_pEntity);
	}

	public unsafe NGfc2String getOriginalMaterialPtr()
	{
		return new NGfc2String((void*)Module1.jfo((Gfc2Coping*)m_pEntity), false);
	}

	public unsafe int getMortarType()
	{
		return Module1.jfq((Gfc2Coping*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMortarType()
	{
		return Module1.jfr((Gfc2Coping*)m_pEntity);
	}

	public unsafe NGfc2String getMortarTypePtr()
	{
		return new NGfc2String((void*)Module1.jfs((Gfc2Coping*)m_pEntity), false);
	}

	public unsafe int getMortarGrade()
	{
		return Module1.jfu((Gfc2Coping*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMortarGrade()
	{
		return Module1.jfv((Gfc2Coping*)m_pEntity);
	}

	public unsafe NGfc2String getMortarGradePtr()
	{
		return new NGfc2String((void*)Module1.jfw((Gfc2Coping*)m_pEntity), false);
	}
}
