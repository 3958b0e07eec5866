/*
 * Wraps a native Gfc2IsolatedFDUnit and is the base class for NGfc2CustomIsolatedFDUnit. Bottom
 * elevation is a plain double with a has-check. Concrete type and grade, mortar grade and type,
 * material and original material each come as an int getter, a one-byte bool has-check and an
 * NGfc2String wrapper. The insert point is wrapped as NGfc2Vector2d. Every call goes straight to a
 * Module1 entry on the cast m_pEntity, and no values are cached on the managed side.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2IsolatedFDUnit : NGfc2Entity
{
	/// <summary>
	/// pEntity must point at a native Gfc2IsolatedFDUnit, since the casts are unchecked. The
	/// derived NGfc2CustomIsolatedFDUnit passes its pointer through this constructor unchanged.
	/// </summary>
	public unsafe NGfc2IsolatedFDUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe double getBottomElev()
	{
		return Module1.mic((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBottomElev()
	{
		return Module1.mid((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	public unsafe int getConcType()
	{
		return Module1.mif((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcType()
	{
		return Module1.mig((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	public unsafe NGfc2String getConcTypePtr()
	{
		return new NGfc2String((void*)Module1.mih((Gfc2IsolatedFDUnit*)m_pEntity), false);
	}

	public unsafe int getConcGrade()
	{
		return Module1.mij((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcGrade()
	{
		return Module1.mik((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	public unsafe NGfc2String getConcGradePtr()
	{
		return new NGfc2String((void*)Module1.mil((Gfc2IsolatedFDUnit*)m_pEntity), false);
	}

	/// <summary>
	/// Mortar grade comes before mortar type here, the reverse of NGfc2Coping, so member order is
	/// not a reliable guide when matching the two classes.
	/// </summary>
	public unsafe int getMortarGrade()
	{
		return Module1.min((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMortarGrade()
	{
		return Module1.mio((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	public unsafe NGfc2String getMortarGradePtr()
	{
		return new NGfc2String((void*)Module1.mip((Gfc2IsolatedFDUnit*)m_pEntity), false);
	}

	public unsafe int getMortarType()
	{
		return Module1.mir((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMortarType()
	{
		return Module1.mis((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	public unsafe NGfc2String getMortarTypePtr()
	{
		return new NGfc2String((void*)Module1.mit((Gfc2IsolatedFDUnit*)m_pEntity), false);
	}

	public unsafe int getMaterial()
	{
		return Module1.miv((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMaterial()
	{
		return Module1.miw((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	public unsafe NGfc2String getMaterialPtr()
	{
		return new NGfc2String((void*)Module1.mix((Gfc2IsolatedFDUnit*)m_pEntity), false);
	}

	public unsafe int getOriginalMaterial()
	{
		return Module1.miz((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial()
	{
		return Module1.mja((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	public unsafe NGfc2String getOriginalMaterialPtr()
	{
		return new NGfc2String((void*)Module1.mjb((Gfc2IsolatedFDUnit*)m_pEntity), false);
	}

	public unsafe int getInsertPt()
	{
		return Module1.mjd((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasInsertPt()
	{
		return Module1.mje((Gfc2IsolatedFDUnit*)m_pEntity);
	}

	public unsafe NGfc2Vector2d getInsertPtPtr()
	{
		// The 2D insert point is wrapped as NGfc2Vector2d with bOwner false, and a new wrapper is
		// made on each call.
		return new NGfc2Vector2d((void*)Module1.mjf((Gfc2IsolatedFDUnit*)m_pEntity), false);
	}
}
