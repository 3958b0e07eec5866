/*
 * Wraps a native Gfc2FireDistribution entity, forwarding each read to a Module1 function on the
 * typed pointer. Description, Class, SystemType, LayType and DevElev each have an int getter, a
 * has-check marshaled as a one-byte bool, and a Ptr getter that wraps the result in a new
 * NGfc2String. CalcWidth, SelfHeight and Thickness offer only the int getter and the has-check.
 */
using System.Runtime.InteropServices;

public class NGfc2FireDistribution : NGfc2Entity
{
	/// <summary>
	/// Every accessor casts m_pEntity to Gfc2FireDistribution* without a check, so pEntity must
	/// point to that native type. bOwner passes to NGfc2Entity unchanged.
	/// </summary>
	public unsafe NGfc2FireDistribution(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}

	public unsafe int getDescription()
	{
		return Module1.kuk((Gfc2FireDistribution*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		return Module1.kul((Gfc2FireDistribution*)m_pEntity);
	}

	public unsafe NGfc2String getDescriptionPtr()
	{
		// The NGfc2String receives false in the argument position the entity constructors use for
		// bOwner, and each call makes a new wrapper.
		return new NGfc2String((void*)Module1.kum((Gfc2FireDistribution*)m_pEntity), false);
	}

	public unsafe int getClass()
	{
		return Module1.kuo((Gfc2FireDistribution*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClass()
	{
		return Module1.kup((Gfc2FireDistribution*)m_pEntity);
	}

	public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String((void*)Module1.kuq((Gfc2FireDistribution*)m_pEntity), false);
	}

	/// <summary>
	/// CalcWidth is read-only and int-valued; like SelfHeight and Thickness below, it has no Ptr
	/// counterpart.
	/// </summary>
	public unsafe int getCalcWidth()
	{
		return Module1.kus((Gfc2FireDistribution*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasCalcWidth()
	{
		return Module1.kut((Gfc2FireDistribution*)m_pEntity);
	}

	public unsafe int getSelfHeight()
	{
		return Module1.kuv((Gfc2FireDistribution*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSelfHeight()
	{
		return Module1.kuw((Gfc2FireDistribution*)m_pEntity);
	}

	public unsafe int getThickness()
	{
		return Module1.kuy((Gfc2FireDistribution*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasThickness()
	{
		return Module1.kuz((Gfc2FireDistribution*)m_pEntity);
	}

	public unsafe int getSystemType()
	{
		return Module1.kvb((Gfc2FireDistribution*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSystemType()
	{
		return Module1.kvc((Gfc2FireDistribution*)m_pEntity);
	}

	public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String((void*)Module1.kvd((Gfc2FireDistribution*)m_pEntity), false);
	}

	public unsafe int getLayType()
	{
		return Module1.kvf((Gfc2FireDistribution*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLayType()
	{
		return Module1.kvg((Gfc2FireDistribution*)m_pEntity);
	}

	public unsafe NGfc2String getLayTypePtr()
	{
		return new NGfc2String((void*)Module1.kvh((Gfc2FireDistribution*)m_pEntity), false);
	}

	public unsafe int getDevElev()
	{
		return Module1.kvj((Gfc2FireDistribution*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDevElev()
	{
		return Module1.kvk((Gfc2FireDistribution*)m_pEntity);
	}

	/// <summary>
	/// DevElev's Ptr form comes from Module1.kvl, paired with kvj and kvk above for the int value
	/// and the has-check.
	/// </summary>
	public unsafe NGfc2String getDevElevPtr()
	{
		return new NGfc2String((void*)Module1.kvl((Gfc2FireDistribution*)m_pEntity), false);
	}
}
