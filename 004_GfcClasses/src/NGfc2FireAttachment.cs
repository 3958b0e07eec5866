/*
 * Wraps a native Gfc2FireAttachment entity, reading six properties through Module1 functions and
 * writing them through Gfc2Native.set by property name. Each read property has an int getter, a
 * has-check marshaled as a one-byte bool, and a Ptr getter that wraps the returned pointer in a
 * new NGfc2String. The parameterless constructor creates an owned native object through
 * Gfc2Native.create. The pointer constructor adopts an existing object with the caller's ownership
 * flag.
 */
using System.Runtime.InteropServices;

public class NGfc2FireAttachment : NGfc2Entity
{
	/// <summary>
	/// Every accessor reinterprets m_pEntity as Gfc2FireAttachment* without checking, so pEntity
	/// must point to that native type. bOwner is passed to NGfc2Entity as given.
	/// </summary>
	public unsafe NGfc2FireAttachment(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}

	public unsafe int getDescription()
	{
		return Module1.kql((Gfc2FireAttachment*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		return Module1.kqm((Gfc2FireAttachment*)m_pEntity);
	}

	public unsafe NGfc2String getDescriptionPtr()
	{
		// The wrapper receives false as its second argument, the position the entity constructors
		// here use for bOwner. A fresh wrapper is built on every call around the pointer that
		// Module1.kqn returns.
		return new NGfc2String((void*)Module1.kqn((Gfc2FireAttachment*)m_pEntity), false);
	}

	public unsafe int getClass()
	{
		return Module1.kqp((Gfc2FireAttachment*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClass()
	{
		return Module1.kqq((Gfc2FireAttachment*)m_pEntity);
	}

	public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String((void*)Module1.kqr((Gfc2FireAttachment*)m_pEntity), false);
	}

	public unsafe int getStander()
	{
		return Module1.kqt((Gfc2FireAttachment*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStander()
	{
		return Module1.kqu((Gfc2FireAttachment*)m_pEntity);
	}

	public unsafe NGfc2String getStanderPtr()
	{
		return new NGfc2String((void*)Module1.kqv((Gfc2FireAttachment*)m_pEntity), false);
	}

	public unsafe int getLinkType()
	{
		return Module1.kqx((Gfc2FireAttachment*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLinkType()
	{
		return Module1.kqy((Gfc2FireAttachment*)m_pEntity);
	}

	public unsafe NGfc2String getLinkTypePtr()
	{
		return new NGfc2String((void*)Module1.kqz((Gfc2FireAttachment*)m_pEntity), false);
	}

	public unsafe int getSystemType()
	{
		return Module1.krb((Gfc2FireAttachment*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSystemType()
	{
		return Module1.krc((Gfc2FireAttachment*)m_pEntity);
	}

	public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String((void*)Module1.krd((Gfc2FireAttachment*)m_pEntity), false);
	}

	public unsafe int getPipeDevElev()
	{
		return Module1.krf((Gfc2FireAttachment*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasPipeDevElev()
	{
		return Module1.krg((Gfc2FireAttachment*)m_pEntity);
	}

	public unsafe NGfc2String getPipeDevElevPtr()
	{
		return new NGfc2String((void*)Module1.krh((Gfc2FireAttachment*)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2FireAttachment() : base((void*)Gfc2Native.create("NGfc2FireAttachment"), true) { }

	/// <summary>
	/// Writes go through Gfc2Native.set keyed by the string "Class" rather than through Module1, so
	/// the key must match the name the native side expects. The six setters cover the same six
	/// properties the getters read.
	/// </summary>
	public unsafe void setClass(int value)
	{
		Gfc2Native.set(m_pEntity, "Class", value);
	}

	public unsafe void setDescription(int value)
	{
		Gfc2Native.set(m_pEntity, "Description", value);
	}

	public unsafe void setLinkType(int value)
	{
		Gfc2Native.set(m_pEntity, "LinkType", value);
	}

	public unsafe void setPipeDevElev(int value)
	{
		Gfc2Native.set(m_pEntity, "PipeDevElev", value);
	}

	public unsafe void setStander(int value)
	{
		Gfc2Native.set(m_pEntity, "Stander", value);
	}

	public unsafe void setSystemType(int value)
	{
		Gfc2Native.set(m_pEntity, "SystemType", value);
	}
}
