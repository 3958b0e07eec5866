/*
 * Wraps a native heating device record with read and write access to eight int properties. Getters
 * pass m_pEntity, cast to Gfc2HeatingDevice*, to EXTERN_GfcCS, and hasX methods compare their
 * result with zero. Five of the properties also have a Ptr getter that wraps the returned pointer
 * in NGfc2String. The parameterless constructor creates the native object by name with the owner
 * flag true, while the other constructor wraps an existing pointer.
 */
using System.Runtime.InteropServices;

// 热工设备
public class NGfc2HeatingDevice : NGfc2Entity
{
	/// <summary>
	/// Does not check the pointer, yet every accessor casts it to Gfc2HeatingDevice*.
	/// </summary>
	public unsafe NGfc2HeatingDevice(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getDescription()
	{
		return EXTERN_GfcCS.lpu((Gfc2HeatingDevice *)m_pEntity);
	}
	/// <summary>
	/// Getters return a bare int, so the hasX methods are the only shown way to tell a stored value
	/// from an unset one.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		return EXTERN_GfcCS.lpv((Gfc2HeatingDevice *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getDescriptionPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lpw((Gfc2HeatingDevice *)m_pEntity), false);
	}
	public unsafe int getClass()
	{
		return EXTERN_GfcCS.lpy((Gfc2HeatingDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClass()
	{
		return EXTERN_GfcCS.lpz((Gfc2HeatingDevice *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lqa((Gfc2HeatingDevice *)m_pEntity), false);
	}
	public unsafe int getStander()
	{
		return EXTERN_GfcCS.lqc((Gfc2HeatingDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStander()
	{
		return EXTERN_GfcCS.lqd((Gfc2HeatingDevice *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getStanderPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lqe((Gfc2HeatingDevice *)m_pEntity), false);
	}
	/// <summary>
	/// SubtractLength, Length and BackWaterStyle have only an int getter and no Ptr getter.
	/// </summary>
	public unsafe int getSubtractLength()
	{
		return EXTERN_GfcCS.lqg((Gfc2HeatingDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSubtractLength()
	{
		return EXTERN_GfcCS.lqh((Gfc2HeatingDevice *)m_pEntity) != 0;
	}
	public unsafe int getLength()
	{
		return EXTERN_GfcCS.lqj((Gfc2HeatingDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLength()
	{
		return EXTERN_GfcCS.lqk((Gfc2HeatingDevice *)m_pEntity) != 0;
	}
	public unsafe int getBackWaterStyle()
	{
		return EXTERN_GfcCS.lqm((Gfc2HeatingDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBackWaterStyle()
	{
		return EXTERN_GfcCS.lqn((Gfc2HeatingDevice *)m_pEntity) != 0;
	}
	public unsafe int getSystemType()
	{
		return EXTERN_GfcCS.lqp((Gfc2HeatingDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSystemType()
	{
		return EXTERN_GfcCS.lqq((Gfc2HeatingDevice *)m_pEntity) != 0;
	}
	/// <summary>
	/// Passes false as bOwner, so the returned NGfc2String is not flagged as owner.
	/// </summary>
	public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lqr((Gfc2HeatingDevice *)m_pEntity), false);
	}
	public unsafe int getDevElev()
	{
		return EXTERN_GfcCS.lqt((Gfc2HeatingDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDevElev()
	{
		return EXTERN_GfcCS.lqu((Gfc2HeatingDevice *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getDevElevPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lqv((Gfc2HeatingDevice *)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2HeatingDevice() : base((void*)Gfc2Native.create("NGfc2HeatingDevice"), true) { }

	/// <summary>
	/// Each setter writes the int form under a string key matching the getter name. The key is a
	/// literal, so renaming the method does not change it.
	/// </summary>
	public unsafe void setBackWaterStyle(int value)
	{
		Gfc2Native.set(m_pEntity, "BackWaterStyle", value);
	}

	public unsafe void setClass(int value)
	{
		Gfc2Native.set(m_pEntity, "Class", value);
	}

	public unsafe void setDescription(int value)
	{
		Gfc2Native.set(m_pEntity, "Description", value);
	}

	public unsafe void setDevElev(int value)
	{
		Gfc2Native.set(m_pEntity, "DevElev", value);
	}

	public unsafe void setLength(int value)
	{
		Gfc2Native.set(m_pEntity, "Length", value);
	}

	public unsafe void setStander(int value)
	{
		Gfc2Native.set(m_pEntity, "Stander", value);
	}

	public unsafe void setSubtractLength(int value)
	{
		Gfc2Native.set(m_pEntity, "SubtractLength", value);
	}

	public unsafe void setSystemType(int value)
	{
		Gfc2Native.set(m_pEntity, "SystemType", value);
	}
}
