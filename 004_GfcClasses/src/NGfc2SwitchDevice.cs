/*
 * Reads six fields of a native switch device through Module1 functions on the cast m_pEntity, and
 * writes the same six through Gfc2Native.set keyed by field name. Each field reads as an int, as a
 * one-byte has-check and as an NGfc2String wrapper built with the owner flag false. Each setter
 * takes an int, so writes use the int form and never the string wrapper. The parameterless
 * constructor gets its pointer from Gfc2Native.create using the class name and passes true as
 * owner.
 */
using System.Runtime.InteropServices;

public class NGfc2SwitchDevice : NGfc2Entity
{
  public unsafe NGfc2SwitchDevice(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  public unsafe int getDescription()
	{
		return Module1.rar((Gfc2SwitchDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription()
  	{
		return Module1.ras((Gfc2SwitchDevice*)m_pEntity);
	}
  public unsafe NGfc2String getDescriptionPtr()
	{
		// A new non-owning NGfc2String wraps the pointer from Module1.rat on every call, so two
		// calls give two distinct managed objects.
		return new NGfc2String((void*)Module1.rat((Gfc2SwitchDevice*)m_pEntity), false);
	}
  public unsafe int getSwitchType()
	{
		return Module1.rav((Gfc2SwitchDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSwitchType()
  	{
		return Module1.raw((Gfc2SwitchDevice*)m_pEntity);
	}
  public unsafe NGfc2String getSwitchTypePtr()
	{
		return new NGfc2String((void*)Module1.rax((Gfc2SwitchDevice*)m_pEntity), false);
	}
  public unsafe int getSystemType()
	{
		return Module1.raz((Gfc2SwitchDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType()
  	{
		return Module1.rba((Gfc2SwitchDevice*)m_pEntity);
	}
  public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String((void*)Module1.rbb((Gfc2SwitchDevice*)m_pEntity), false);
	}
  public unsafe int getCircuitNumber()
	{
		return Module1.rbd((Gfc2SwitchDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasCircuitNumber()
  	{
		return Module1.rbe((Gfc2SwitchDevice*)m_pEntity);
	}
  public unsafe NGfc2String getCircuitNumberPtr()
	{
		return new NGfc2String((void*)Module1.rbf((Gfc2SwitchDevice*)m_pEntity), false);
	}
  public unsafe int getDevElev()
	{
		return Module1.rbh((Gfc2SwitchDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev()
  	{
		return Module1.rbi((Gfc2SwitchDevice*)m_pEntity);
	}
  public unsafe NGfc2String getDevElevPtr()
	{
		return new NGfc2String((void*)Module1.rbj((Gfc2SwitchDevice*)m_pEntity), false);
	}
  /// <summary>
  /// Returns an int, the same type that setType accepts; the string form comes from getTypePtr.
  /// </summary>
  public unsafe int getType()
	{
		return Module1.rbl((Gfc2SwitchDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasType()
  	{
		return Module1.rbm((Gfc2SwitchDevice*)m_pEntity);
	}
  public unsafe NGfc2String getTypePtr()
	{
		return new NGfc2String((void*)Module1.rbn((Gfc2SwitchDevice*)m_pEntity), false);
	}

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2SwitchDevice() : base((void*)Gfc2Native.create("NGfc2SwitchDevice"), true) { }

  /// <summary>
  /// The field is chosen only by the string key "CircuitNumber". Renaming this method does not
  /// change which field is written, but editing the key does.
  /// </summary>
  public unsafe void setCircuitNumber(int value)
  {
		Gfc2Native.set(m_pEntity, "CircuitNumber", value);
  }

  public unsafe void setDescription(int value)
  {
		Gfc2Native.set(m_pEntity, "Description", value);
  }

  public unsafe void setDevElev(int value)
  {
		Gfc2Native.set(m_pEntity, "DevElev", value);
  }

  public unsafe void setSwitchType(int value)
  {
		Gfc2Native.set(m_pEntity, "SwitchType", value);
  }

  public unsafe void setSystemType(int value)
  {
		Gfc2Native.set(m_pEntity, "SystemType", value);
  }

  public unsafe void setType(int value)
  {
		// The compiler does not check key strings, so a change to "Type" here is not caught at
		// build time.
		Gfc2Native.set(m_pEntity, "Type", value);
  }
}
