/*
 * Wraps a native Gfc2FireCablePipe entity and gives read-only access to its properties by
 * forwarding each call to a Module1 function on the typed pointer. Most properties come in three
 * forms: an int getter, a has-check marshaled as a one-byte bool, and a Ptr getter that returns
 * the value wrapped in a new NGfc2String. Diameter and EntHeight are read as double, and those two
 * plus LevelType have no Ptr form. The class has no setters and no creating constructor, so
 * instances only wrap pointers obtained elsewhere.
 */
using System.Runtime.InteropServices;

public class NGfc2FireCablePipe : NGfc2Entity
{
	/// <summary>
	/// pEntity must be a Gfc2FireCablePipe pointer, because each accessor casts m_pEntity to that
	/// type unchecked. bOwner passes to NGfc2Entity unchanged.
	/// </summary>
	public unsafe NGfc2FireCablePipe(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}

	public unsafe int getDescription()
	{
		return Module1.krk((Gfc2FireCablePipe*)m_pEntity);
	}

	/// <summary>
	/// The Module1.krl answer comes back as a bool marshaled as one byte (U1), the same convention
	/// every has-method in these wrappers uses.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		return Module1.krl((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getDescriptionPtr()
	{
		// false goes in the second NGfc2String argument, the position the entity constructors use
		// for bOwner. Each call builds a new wrapper around the pointer Module1.krm returns.
		return new NGfc2String((void*)Module1.krm((Gfc2FireCablePipe*)m_pEntity), false);
	}

	public unsafe int getPipeMaterial()
	{
		return Module1.kro((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasPipeMaterial()
	{
		return Module1.krp((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getPipeMaterialPtr()
	{
		return new NGfc2String((void*)Module1.krq((Gfc2FireCablePipe*)m_pEntity), false);
	}

	public unsafe int getBridgeMaterial()
	{
		return Module1.krs((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBridgeMaterial()
	{
		return Module1.krt((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getBridgeMaterialPtr()
	{
		return new NGfc2String((void*)Module1.kru((Gfc2FireCablePipe*)m_pEntity), false);
	}

	public unsafe int getMetalRacewayMaterial()
	{
		return Module1.krw((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMetalRacewayMaterial()
	{
		return Module1.krx((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getMetalRacewayMaterialPtr()
	{
		return new NGfc2String((void*)Module1.kry((Gfc2FireCablePipe*)m_pEntity), false);
	}

	/// <summary>
	/// This getter returns a double rather than an int, and there is no matching Ptr method.
	/// </summary>
	public unsafe double getDiameter()
	{
		return Module1.ksa((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDiameter()
	{
		return Module1.ksb((Gfc2FireCablePipe*)m_pEntity);
	}

	/// <summary>
	/// EntHeight is also double-valued with no Ptr form; the value comes straight from Module1.ksd.
	/// </summary>
	public unsafe double getEntHeight()
	{
		return Module1.ksd((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEntHeight()
	{
		return Module1.kse((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe int getClass()
	{
		return Module1.ksg((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClass()
	{
		return Module1.ksh((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String((void*)Module1.ksi((Gfc2FireCablePipe*)m_pEntity), false);
	}

	public unsafe int getLayType()
	{
		return Module1.ksk((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLayType()
	{
		return Module1.ksl((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getLayTypePtr()
	{
		return new NGfc2String((void*)Module1.ksm((Gfc2FireCablePipe*)m_pEntity), false);
	}

	public unsafe int getElectricalWireStander()
	{
		return Module1.kso((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasElectricalWireStander()
	{
		return Module1.ksp((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getElectricalWireStanderPtr()
	{
		return new NGfc2String((void*)Module1.ksq((Gfc2FireCablePipe*)m_pEntity), false);
	}

	public unsafe int getStartPtTopElev()
	{
		return Module1.kss((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev()
	{
		return Module1.kst((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.ksu((Gfc2FireCablePipe*)m_pEntity), false);
	}

	public unsafe int getEndPtTopElev()
	{
		return Module1.ksw((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev()
	{
		return Module1.ksx((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.ksy((Gfc2FireCablePipe*)m_pEntity), false);
	}

	/// <summary>
	/// LevelType has only the int getter and the has-check; this class offers no Ptr variant for
	/// it.
	/// </summary>
	public unsafe int getLevelType()
	{
		return Module1.kta((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLevelType()
	{
		return Module1.ktb((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe int getCircuitNumber()
	{
		return Module1.ktd((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasCircuitNumber()
	{
		return Module1.kte((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getCircuitNumberPtr()
	{
		return new NGfc2String((void*)Module1.ktf((Gfc2FireCablePipe*)m_pEntity), false);
	}

	/// <summary>
	/// Type follows the same three-method pattern as the other properties, read through
	/// Module1.kth, kti and ktj.
	/// </summary>
	public unsafe int getType()
	{
		return Module1.kth((Gfc2FireCablePipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasType()
	{
		return Module1.kti((Gfc2FireCablePipe*)m_pEntity);
	}

	public unsafe NGfc2String getTypePtr()
	{
		return new NGfc2String((void*)Module1.ktj((Gfc2FireCablePipe*)m_pEntity), false);
	}
}
