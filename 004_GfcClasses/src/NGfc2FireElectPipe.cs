/*
 * Wraps a native Gfc2FireElectPipe entity with read-only accessors that forward to Module1
 * functions on the typed pointer. Its members match NGfc2FireCablePipe name for name, but every
 * call goes to a distinct Module1 function typed for Gfc2FireElectPipe, so pointers must not be
 * swapped between the two wrappers. Most properties have an int getter, a has-check marshaled as a
 * one-byte bool, and a Ptr getter returning a new NGfc2String. Diameter and EntHeight return
 * double, and they and LevelType lack a Ptr form.
 */
using System.Runtime.InteropServices;

public class NGfc2FireElectPipe : NGfc2Entity
{
	/// <summary>
	/// bOwner passes to NGfc2Entity unchanged. pEntity must be a Gfc2FireElectPipe pointer, since
	/// every accessor casts m_pEntity to that type with no check.
	/// </summary>
	public unsafe NGfc2FireElectPipe(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}

	public unsafe int getDescription()
	{
		return Module1.kvo((Gfc2FireElectPipe*)m_pEntity);
	}

	/// <summary>
	/// The Module1.kvp answer is marshaled as a one-byte bool (U1), as in every has-method here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		return Module1.kvp((Gfc2FireElectPipe*)m_pEntity);
	}

	/// <summary>
	/// false goes in the second NGfc2String argument, the position the entity constructors use for
	/// bOwner. Each call builds a new wrapper around the pointer Module1.kvq returns.
	/// </summary>
	public unsafe NGfc2String getDescriptionPtr()
	{
		return new NGfc2String((void*)Module1.kvq((Gfc2FireElectPipe*)m_pEntity), false);
	}

	public unsafe int getPipeMaterial()
	{
		return Module1.kvs((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasPipeMaterial()
	{
		return Module1.kvt((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe NGfc2String getPipeMaterialPtr()
	{
		return new NGfc2String((void*)Module1.kvu((Gfc2FireElectPipe*)m_pEntity), false);
	}

	public unsafe int getBridgeMaterial()
	{
		return Module1.kvw((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBridgeMaterial()
	{
		return Module1.kvx((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe NGfc2String getBridgeMaterialPtr()
	{
		return new NGfc2String((void*)Module1.kvy((Gfc2FireElectPipe*)m_pEntity), false);
	}

	public unsafe int getMetalRacewayMaterial()
	{
		return Module1.kwa((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMetalRacewayMaterial()
	{
		return Module1.kwb((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe NGfc2String getMetalRacewayMaterialPtr()
	{
		return new NGfc2String((void*)Module1.kwc((Gfc2FireElectPipe*)m_pEntity), false);
	}

	/// <summary>
	/// Diameter returns a double rather than an int, and this class has no Ptr method for it.
	/// </summary>
	public unsafe double getDiameter()
	{
		return Module1.kwe((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDiameter()
	{
		return Module1.kwf((Gfc2FireElectPipe*)m_pEntity);
	}

	/// <summary>
	/// EntHeight is double-valued with no Ptr form and is read directly from Module1.kwh.
	/// </summary>
	public unsafe double getEntHeight()
	{
		return Module1.kwh((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEntHeight()
	{
		return Module1.kwi((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe int getClass()
	{
		return Module1.kwk((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClass()
	{
		return Module1.kwl((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String((void*)Module1.kwm((Gfc2FireElectPipe*)m_pEntity), false);
	}

	public unsafe int getLayType()
	{
		return Module1.kwo((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLayType()
	{
		return Module1.kwp((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe NGfc2String getLayTypePtr()
	{
		return new NGfc2String((void*)Module1.kwq((Gfc2FireElectPipe*)m_pEntity), false);
	}

	public unsafe int getElectricalWireStander()
	{
		return Module1.kws((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasElectricalWireStander()
	{
		return Module1.kwt((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe NGfc2String getElectricalWireStanderPtr()
	{
		return new NGfc2String((void*)Module1.kwu((Gfc2FireElectPipe*)m_pEntity), false);
	}

	public unsafe int getStartPtTopElev()
	{
		return Module1.kww((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev()
	{
		return Module1.kwx((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.kwy((Gfc2FireElectPipe*)m_pEntity), false);
	}

	public unsafe int getEndPtTopElev()
	{
		return Module1.kxa((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev()
	{
		return Module1.kxb((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.kxc((Gfc2FireElectPipe*)m_pEntity), false);
	}

	/// <summary>
	/// LevelType has only the int getter and the has-check; no Ptr variant exists for it here.
	/// </summary>
	public unsafe int getLevelType()
	{
		return Module1.kxe((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLevelType()
	{
		return Module1.kxf((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe int getCircuitNumber()
	{
		return Module1.kxh((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasCircuitNumber()
	{
		return Module1.kxi((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe NGfc2String getCircuitNumberPtr()
	{
		return new NGfc2String((void*)Module1.kxj((Gfc2FireElectPipe*)m_pEntity), false);
	}

	/// <summary>
	/// Type follows the same three-method pattern, read through Module1.kxl, kxm and kxn.
	/// </summary>
	public unsafe int getType()
	{
		return Module1.kxl((Gfc2FireElectPipe*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasType()
	{
		return Module1.kxm((Gfc2FireElectPipe*)m_pEntity);
	}

	public unsafe NGfc2String getTypePtr()
	{
		return new NGfc2String((void*)Module1.kxn((Gfc2FireElectPipe*)m_pEntity), false);
	}
}
