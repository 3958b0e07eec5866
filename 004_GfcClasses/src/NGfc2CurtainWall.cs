/*
 * Wraps a native Gfc2CurtainWall and reads its material, original material and inner/outer flag
 * through Module1. The two string-valued properties come as int, bool and NGfc2String triples,
 * while the flag has only a getter and a has-check.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;
using GfcClasses;

public class NGfc2CurtainWall : NGfc2Entity
{
	public unsafe NGfc2CurtainWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe int getMaterial()
	{
		return Module1.jgj((Gfc2CurtainWall*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMaterial()
	{
		return Module1.jgk((Gfc2CurtainWall*)m_pEntity);
	}

	public unsafe NGfc2String getMaterialPtr()
	{
		return new NGfc2String((void*)Module1.jgl((Gfc2CurtainWall*)m_pEntity), false);
	}

	public unsafe NGfc2InnerOuterFlag getInnerOuterFlag()
	{
		// The C# enum cast does no validation, so a native value that has no NGfc2InnerOuterFlag
		// member, say 7, comes back as (NGfc2InnerOuterFlag)7.
		return (NGfc2InnerOuterFlag)Module1.jgn((Gfc2CurtainWall*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasInnerOuterFlag()
	{
		return Module1.jgo((Gfc2CurtainWall*)m_pEntity);
	}

	public unsafe int getOriginalMaterial()
	{
		return Module1.jgq((Gfc2CurtainWall*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial()
	{
		return Module1.jgr((Gfc2CurtainWall*)m_pEntity);
	}

	public unsafe NGfc2String getOriginalMaterialPtr()
	{
		return new NGfc2String((void*)Module1.jgs((Gfc2CurtainWall*)m_pEntity), false);
	}
}
