/*
 * Wraps a native Gfc2FDSlabStrip entity pointer as a managed NGfc2Entity and reads its concrete
 * grade and its top and bottom reinforcement by passing the typed pointer to Module1 functions.
 * Each property has a getter and a has-check marshaled as a one-byte bool. The reinforcement
 * properties also have a Ptr form that wraps the returned pointer in NGfc2String.
 */
using System.Runtime.InteropServices;
using GfcClasses;

public class NGfc2FDSlabStrip : NGfc2Entity
{
	/// <summary>
	/// bOwner goes to NGfc2Entity unchanged. pEntity must point to a Gfc2FDSlabStrip, because every
	/// accessor reinterprets m_pEntity as that type with no check.
	/// </summary>
	public unsafe NGfc2FDSlabStrip(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}

	public unsafe NGfc2ConcGrade getConcGrade()
	{
		// The Module1.kpz result is cast straight to NGfc2ConcGrade, and that cast is the only
		// conversion applied.
		return (NGfc2ConcGrade)Module1.kpz((Gfc2FDSlabStrip*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcGrade()
	{
		return Module1.kqa((Gfc2FDSlabStrip*)m_pEntity);
	}

	public unsafe int getBottomReinforcement()
	{
		return Module1.kqc((Gfc2FDSlabStrip*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBottomReinforcement()
	{
		return Module1.kqd((Gfc2FDSlabStrip*)m_pEntity);
	}

	public unsafe NGfc2String getBottomReinforcementPtr()
	{
		return new NGfc2String((void*)Module1.kqe((Gfc2FDSlabStrip*)m_pEntity), false);
	}

	public unsafe int getTopReinforcement()
	{
		return Module1.kqg((Gfc2FDSlabStrip*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTopReinforcement()
	{
		return Module1.kqh((Gfc2FDSlabStrip*)m_pEntity);
	}

	public unsafe NGfc2String getTopReinforcementPtr()
	{
		return new NGfc2String((void*)Module1.kqi((Gfc2FDSlabStrip*)m_pEntity), false);
	}
}
