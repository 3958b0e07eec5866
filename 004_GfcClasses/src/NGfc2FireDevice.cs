/*
 * Wraps a native Gfc2FireDevice entity and reads its properties by forwarding each call on the
 * typed pointer to a Module1 function. Each property has an int getter and a has-check marshaled
 * as a one-byte bool. All properties except SelfHeight also have a Ptr form that returns a new
 * NGfc2String.
 */
using System.Runtime.InteropServices;

public class NGfc2FireDevice : NGfc2Entity
{
	/// <summary>
	/// Accessors cast m_pEntity to Gfc2FireDevice* unchecked, so pEntity must point to that type.
	/// bOwner goes to NGfc2Entity as given.
	/// </summary>
	public unsafe NGfc2FireDevice(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}

	public unsafe int getDescription()
	{
		return Module1.ktm((Gfc2FireDevice*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		return Module1.ktn((Gfc2FireDevice*)m_pEntity);
	}

	public unsafe NGfc2String getDescriptionPtr()
	{
		// false is passed in the slot the entity constructors use for bOwner, and a new wrapper is
		// built on each call.
		return new NGfc2String((void*)Module1.kto((Gfc2FireDevice*)m_pEntity), false);
	}

	public unsafe int getClass()
	{
		return Module1.ktq((Gfc2FireDevice*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClass()
	{
		return Module1.ktr((Gfc2FireDevice*)m_pEntity);
	}

	public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String((void*)Module1.kts((Gfc2FireDevice*)m_pEntity), false);
	}

	public unsafe int getStander()
	{
		return Module1.ktu((Gfc2FireDevice*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStander()
	{
		return Module1.ktv((Gfc2FireDevice*)m_pEntity);
	}

	public unsafe NGfc2String getStanderPtr()
	{
		return new NGfc2String((void*)Module1.ktw((Gfc2FireDevice*)m_pEntity), false);
	}

	/// <summary>
	/// SelfHeight is offered only as an int getter plus a has-check, with no Ptr method.
	/// </summary>
	public unsafe int getSelfHeight()
	{
		return Module1.kty((Gfc2FireDevice*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSelfHeight()
	{
		return Module1.ktz((Gfc2FireDevice*)m_pEntity);
	}

	public unsafe int getSystemType()
	{
		return Module1.kub((Gfc2FireDevice*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSystemType()
	{
		return Module1.kuc((Gfc2FireDevice*)m_pEntity);
	}

	public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String((void*)Module1.kud((Gfc2FireDevice*)m_pEntity), false);
	}

	public unsafe int getDevElev()
	{
		return Module1.kuf((Gfc2FireDevice*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDevElev()
	{
		return Module1.kug((Gfc2FireDevice*)m_pEntity);
	}

	public unsafe NGfc2String getDevElevPtr()
	{
		return new NGfc2String((void*)Module1.kuh((Gfc2FireDevice*)m_pEntity), false);
	}
}
