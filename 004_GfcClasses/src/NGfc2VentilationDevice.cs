/*
 * Reads six fields of a native ventilation device through Module1 functions on m_pEntity cast to
 * Gfc2VentilationDevice*. It writes the same six through Gfc2Native.set keyed by field name. Five
 * fields read as an int, as a one-byte has-check and as a non-owning NGfc2String made fresh on
 * each call; self height reads only as an int with a has-check. All setters take an int, and the
 * parameterless constructor passes true as owner for the pointer from Gfc2Native.create.
 */
using System.Runtime.InteropServices;

public class NGfc2VentilationDevice : NGfc2Entity
{
  public unsafe NGfc2VentilationDevice(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  public unsafe int getDescription()
	{
		return Module1.rio((Gfc2VentilationDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription()
  	{
		return Module1.rip((Gfc2VentilationDevice*)m_pEntity);
	}
  public unsafe NGfc2String getDescriptionPtr()
	{
		return new NGfc2String((void*)Module1.riq((Gfc2VentilationDevice*)m_pEntity), false);
	}
  public unsafe int getClass()
	{
		return Module1.ris((Gfc2VentilationDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass()
  	{
		return Module1.rit((Gfc2VentilationDevice*)m_pEntity);
	}
  public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String((void*)Module1.riu((Gfc2VentilationDevice*)m_pEntity), false);
	}
  public unsafe int getStander()
	{
		return Module1.riw((Gfc2VentilationDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStander()
  	{
		return Module1.rix((Gfc2VentilationDevice*)m_pEntity);
	}
  public unsafe NGfc2String getStanderPtr()
	{
		return new NGfc2String((void*)Module1.riy((Gfc2VentilationDevice*)m_pEntity), false);
	}
  public unsafe int getSystemType()
	{
		return Module1.rja((Gfc2VentilationDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType()
  	{
		return Module1.rjb((Gfc2VentilationDevice*)m_pEntity);
	}
  public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String((void*)Module1.rjc((Gfc2VentilationDevice*)m_pEntity), false);
	}
  public unsafe int getDevElev()
	{
		return Module1.rje((Gfc2VentilationDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev()
  	{
		return Module1.rjf((Gfc2VentilationDevice*)m_pEntity);
	}
  public unsafe NGfc2String getDevElevPtr()
	{
		return new NGfc2String((void*)Module1.rjg((Gfc2VentilationDevice*)m_pEntity), false);
	}
  /// <summary>
  /// Self height has no string wrapper getter, unlike the other fields here, so the int from
  /// Module1.rji is its only read form.
  /// </summary>
  public unsafe int getSelfHeight()
	{
		return Module1.rji((Gfc2VentilationDevice*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSelfHeight()
  	{
		return Module1.rjj((Gfc2VentilationDevice*)m_pEntity);
	}

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2VentilationDevice() : base((void*)Gfc2Native.create("NGfc2VentilationDevice"), true) { }

  /// <summary>
  /// The setters are ordered alphabetically by key rather than in getter order. Each key string,
  /// such as "Class", on its own selects the native field that is written.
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

  /// <summary>
  /// Writes an int under "SelfHeight", the same type that getSelfHeight returns, so a value read
  /// can be passed straight back.
  /// </summary>
  public unsafe void setSelfHeight(int value)
  {
		Gfc2Native.set(m_pEntity, "SelfHeight", value);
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
