/*
 * Wraps a native light-device entity held in m_pEntity, which comes from NGfc2Entity, and exposes
 * seven properties through it. Each property has three readers. Each reader casts the pointer to
 * Gfc2LightDevice* and forwards to a Module1 function: an int getter, a has check, and a Ptr
 * getter that wraps the result in an NGfc2String. Writers take a different path. They hand the
 * untyped pointer and a property name string to Gfc2Native.set, so they need no cast.
 */
using System.Runtime.InteropServices;

public class NGfc2LightDevice
    : NGfc2Entity
{
    /// <summary>
    /// Adopts an existing native pointer. bOwner goes to NGfc2Entity unchanged, and every later
    /// call casts whatever pointer was stored here.
    /// </summary>
    public unsafe NGfc2LightDevice(void* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getDescription()
	{
		// Returns the raw int from Module1.mji with no conversion. This wrapper does no presence
		// test of its own, so hasDescription is a separate call.
		return Module1.mji((Gfc2LightDevice*)m_pEntity);
	}
	/// <summary>
	/// UnmanagedType.U1 marshals this bool as a single byte, not the default four-byte BOOL,
	/// whenever it crosses an interop boundary.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		return Module1.mjj((Gfc2LightDevice*)m_pEntity);
	}
	public unsafe NGfc2String getDescriptionPtr()
	{
		// The NGfc2String gets false as bOwner. Per the constructor comment below, true means the
		// wrapper owns the native object, so this wrapper does not own the pointer from
		// Module1.mjk. Each call allocates a fresh wrapper object.
		return new NGfc2String((void*)Module1.mjk((Gfc2LightDevice*)m_pEntity), false);
	}
	public unsafe int getClass()
	{
		return Module1.mjm((Gfc2LightDevice*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasClass()
	{
		return Module1.mjn((Gfc2LightDevice*)m_pEntity);
	}
	public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String((void*)Module1.mjo((Gfc2LightDevice*)m_pEntity), false);
	}
	public unsafe int getCeilingLightModel()
	{
		return Module1.mjq((Gfc2LightDevice*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasCeilingLightModel()
	{
		return Module1.mjr((Gfc2LightDevice*)m_pEntity);
	}
	public unsafe NGfc2String getCeilingLightModelPtr()
	{
		return new NGfc2String((void*)Module1.mjs((Gfc2LightDevice*)m_pEntity), false);
	}
	public unsafe int getSystemType()
	{
		return Module1.mju((Gfc2LightDevice*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasSystemType()
	{
		return Module1.mjv((Gfc2LightDevice*)m_pEntity);
	}
	public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String((void*)Module1.mjw((Gfc2LightDevice*)m_pEntity), false);
	}
	public unsafe int getCircuitNumber()
	{
		return Module1.mjy((Gfc2LightDevice*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasCircuitNumber()
	{
		return Module1.mjz((Gfc2LightDevice*)m_pEntity);
	}
	public unsafe NGfc2String getCircuitNumberPtr()
	{
		return new NGfc2String((void*)Module1.mka((Gfc2LightDevice*)m_pEntity), false);
	}
	public unsafe int getDevElev()
	{
		return Module1.mkc((Gfc2LightDevice*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasDevElev()
	{
		return Module1.mkd((Gfc2LightDevice*)m_pEntity);
	}
	public unsafe NGfc2String getDevElevPtr()
	{
		return new NGfc2String((void*)Module1.mke((Gfc2LightDevice*)m_pEntity), false);
	}
	/// <summary>
	/// Type follows the same get/has/Ptr triple as the six properties above, each backed by its own
	/// Module1 function.
	/// </summary>
	public unsafe int getType()
	{
		return Module1.mkg((Gfc2LightDevice*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasType()
	{
		return Module1.mkh((Gfc2LightDevice*)m_pEntity);
	}
	public unsafe NGfc2String getTypePtr()
	{
		return new NGfc2String((void*)Module1.mki((Gfc2LightDevice*)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2LightDevice() : base((void*)Gfc2Native.create("NGfc2LightDevice"), true) { }

	/// <summary>
	/// The property is named by a string. A misspelt name still compiles, because nothing at
	/// compile time ties the string to this property.
	/// </summary>
	public unsafe void setCeilingLightModel(int value)
	{
		Gfc2Native.set(m_pEntity, "CeilingLightModel", value);
	}

	public unsafe void setCircuitNumber(int value)
	{
		Gfc2Native.set(m_pEntity, "CircuitNumber", value);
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

	public unsafe void setSystemType(int value)
	{
		Gfc2Native.set(m_pEntity, "SystemType", value);
	}

	public unsafe void setType(int value)
	{
		// All seven setters in this class pass an int, matching the int getters, so the int
		// overload of Gfc2Native.set is used throughout.
		Gfc2Native.set(m_pEntity, "Type", value);
	}
}
