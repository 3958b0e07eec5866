/*
 * Wraps a native Gfc2FireHydrant entity and reads its properties by forwarding each call on the
 * typed pointer to a Module1 function. Each property has an int getter and a has-check marshaled
 * as a one-byte bool. All properties except SelfHeight also have a Ptr form that returns a new
 * NGfc2String.
 */
using System.Runtime.InteropServices;

public class NGfc2FireHydrant : NGfc2Entity
{
	/// <summary>
	/// Accessors cast m_pEntity to Gfc2FireHydrant* unchecked, so pEntity must point to that type.
	/// bOwner goes to NGfc2Entity as given.
	/// </summary>
	public unsafe NGfc2FireHydrant(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}

	public unsafe int getDescription()
	{
		return Module1.kxq((Gfc2FireHydrant*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		return Module1.kxr((Gfc2FireHydrant*)m_pEntity);
	}

	/// <summary>
	/// false is passed in the slot the entity constructors use for bOwner, and a new wrapper is
	/// built on each call.
	/// </summary>
	public unsafe NGfc2String getDescriptionPtr()
	{
		return new NGfc2String((void*)Module1.kxs((Gfc2FireHydrant*)m_pEntity), false);
	}

	public unsafe int getClass()
	{
		return Module1.kxu((Gfc2FireHydrant*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClass()
	{
		return Module1.kxv((Gfc2FireHydrant*)m_pEntity);
	}

	public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String((void*)Module1.kxw((Gfc2FireHydrant*)m_pEntity), false);
	}

	public unsafe int getStander()
	{
		return Module1.kxy((Gfc2FireHydrant*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStander()
	{
		return Module1.kxz((Gfc2FireHydrant*)m_pEntity);
	}

	public unsafe NGfc2String getStanderPtr()
	{
		return new NGfc2String((void*)Module1.kya((Gfc2FireHydrant*)m_pEntity), false);
	}

	/// <summary>
	/// SelfHeight is offered only as an int getter plus a has-check, with no Ptr method.
	/// </summary>
	public unsafe int getSelfHeight()
	{
		return Module1.kyc((Gfc2FireHydrant*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSelfHeight()
	{
		return Module1.kyd((Gfc2FireHydrant*)m_pEntity);
	}

	public unsafe int getSystemType()
	{
		return Module1.kyf((Gfc2FireHydrant*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSystemType()
	{
		return Module1.kyg((Gfc2FireHydrant*)m_pEntity);
	}

	public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String((void*)Module1.kyh((Gfc2FireHydrant*)m_pEntity), false);
	}

	public unsafe int getDevElev()
	{
		return Module1.kyj((Gfc2FireHydrant*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDevElev()
	{
		return Module1.kyk((Gfc2FireHydrant*)m_pEntity);
	}

	public unsafe NGfc2String getDevElevPtr()
	{
		return new NGfc2String((void*)Module1.kyl((Gfc2FireHydrant*)m_pEntity), false);
	}
}
