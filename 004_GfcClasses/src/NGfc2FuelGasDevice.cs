/*
 * Wraps a native fuel gas device record with read and write access to five properties:
 * description, stander, system type, device elevation and class. Each has an int getter that
 * passes m_pEntity, cast to Gfc2FuelGasDevice*, to EXTERN_GfcCS. Each also has a hasX check that
 * compares its result with zero, a Ptr getter returning an NGfc2String, and an int setter.
 */
using System.Runtime.InteropServices;

// 燃气设施
public class NGfc2FuelGasDevice : NGfc2Entity
{
	/// <summary>
	/// Wraps an existing pointer without a check. The parameterless constructor instead creates a
	/// native object by name and passes true as the owner flag.
	/// </summary>
	public unsafe NGfc2FuelGasDevice(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getDescription()
	{
		return EXTERN_GfcCS.lni((Gfc2FuelGasDevice *)m_pEntity);
	}
	/// <summary>
	/// The getters return a bare int with no absence marker, so the hasX methods are the only shown
	/// way to tell a stored value from an unset one.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		return EXTERN_GfcCS.lnj((Gfc2FuelGasDevice *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getDescriptionPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lnk((Gfc2FuelGasDevice *)m_pEntity), false);
	}
	public unsafe int getStander()
	{
		return EXTERN_GfcCS.lnm((Gfc2FuelGasDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStander()
	{
		return EXTERN_GfcCS.lnn((Gfc2FuelGasDevice *)m_pEntity) != 0;
	}
	/// <summary>
	/// Passes false as bOwner, so the NGfc2String is not flagged as owner.
	/// </summary>
	public unsafe NGfc2String getStanderPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lno((Gfc2FuelGasDevice *)m_pEntity), false);
	}
	public unsafe int getSystemType()
	{
		return EXTERN_GfcCS.lnq((Gfc2FuelGasDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSystemType()
	{
		return EXTERN_GfcCS.lnr((Gfc2FuelGasDevice *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lns((Gfc2FuelGasDevice *)m_pEntity), false);
	}
	public unsafe int getDevElev()
	{
		return EXTERN_GfcCS.lnu((Gfc2FuelGasDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDevElev()
	{
		return EXTERN_GfcCS.lnv((Gfc2FuelGasDevice *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getDevElevPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lnw((Gfc2FuelGasDevice *)m_pEntity), false);
	}
	public unsafe int getClass()
	{
		return EXTERN_GfcCS.lny((Gfc2FuelGasDevice *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClass()
	{
		return EXTERN_GfcCS.lnz((Gfc2FuelGasDevice *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.loa((Gfc2FuelGasDevice *)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2FuelGasDevice() : base((void*)Gfc2Native.create("NGfc2FuelGasDevice"), true) { }

	/// <summary>
	/// Setters write only the int form, keyed by a string literal that matches the getter name.
	/// Renaming a method does not change its key.
	/// </summary>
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

	public unsafe void setStander(int value)
	{
		Gfc2Native.set(m_pEntity, "Stander", value);
	}

	public unsafe void setSystemType(int value)
	{
		Gfc2Native.set(m_pEntity, "SystemType", value);
	}
}
