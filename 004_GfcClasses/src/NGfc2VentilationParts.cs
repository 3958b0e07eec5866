/*
 * Reads seven fields of a native ventilation part through Module1 functions on m_pEntity cast to
 * Gfc2VentilationParts*. It writes the same seven through Gfc2Native.set keyed by field name.
 * Every field reads as an int, as a one-byte has-check and as an NGfc2String wrapper built with
 * the owner flag false, so each Ptr call returns a new managed object. The setters take only ints,
 * so nothing here writes through the string wrapper. The parameterless constructor passes true as
 * owner for the pointer that Gfc2Native.create returns for the class name.
 */
using System.Runtime.InteropServices;

public class NGfc2VentilationParts : NGfc2Entity
{
  public unsafe NGfc2VentilationParts(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  public unsafe int getDescription()
	{
		return Module1.rjm((Gfc2VentilationParts*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription()
  	{
		return Module1.rjn((Gfc2VentilationParts*)m_pEntity);
	}
  /// <summary>
  /// Each call wraps the pointer from Module1.rjo in a new NGfc2String, so two calls give distinct
  /// wrappers even when the pointer is the same.
  /// </summary>
  public unsafe NGfc2String getDescriptionPtr()
	{
		return new NGfc2String((void*)Module1.rjo((Gfc2VentilationParts*)m_pEntity), false);
	}
  public unsafe int getClass()
	{
		return Module1.rjq((Gfc2VentilationParts*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass()
  	{
		return Module1.rjr((Gfc2VentilationParts*)m_pEntity);
	}
  public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String((void*)Module1.rjs((Gfc2VentilationParts*)m_pEntity), false);
	}
  public unsafe int getStander()
	{
		return Module1.rju((Gfc2VentilationParts*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStander()
  	{
		return Module1.rjv((Gfc2VentilationParts*)m_pEntity);
	}
  public unsafe NGfc2String getStanderPtr()
	{
		return new NGfc2String((void*)Module1.rjw((Gfc2VentilationParts*)m_pEntity), false);
	}
  public unsafe int getSystemType()
	{
		return Module1.rjy((Gfc2VentilationParts*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType()
  	{
		return Module1.rjz((Gfc2VentilationParts*)m_pEntity);
	}
  public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String((void*)Module1.rka((Gfc2VentilationParts*)m_pEntity), false);
	}
  public unsafe int getDevElev()
	{
		return Module1.rkc((Gfc2VentilationParts*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev()
  	{
		return Module1.rkd((Gfc2VentilationParts*)m_pEntity);
	}
  public unsafe NGfc2String getDevElevPtr()
	{
		return new NGfc2String((void*)Module1.rke((Gfc2VentilationParts*)m_pEntity), false);
	}
  /// <summary>
  /// Pipe device elevation is kept apart from DevElev: each has its own three Module1 functions and
  /// its own setter key.
  /// </summary>
  public unsafe int getPipeDevElev()
	{
		return Module1.rkg((Gfc2VentilationParts*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasPipeDevElev()
  	{
		return Module1.rkh((Gfc2VentilationParts*)m_pEntity);
	}
  public unsafe NGfc2String getPipeDevElevPtr()
	{
		return new NGfc2String((void*)Module1.rki((Gfc2VentilationParts*)m_pEntity), false);
	}
  /// <summary>
  /// Returns the int form, which is the same type that setType accepts; the string form comes from
  /// getTypePtr.
  /// </summary>
  public unsafe int getType()
	{
		return Module1.rkk((Gfc2VentilationParts*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasType()
  	{
		return Module1.rkl((Gfc2VentilationParts*)m_pEntity);
	}
  public unsafe NGfc2String getTypePtr()
	{
		return new NGfc2String((void*)Module1.rkm((Gfc2VentilationParts*)m_pEntity), false);
	}

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2VentilationParts() : base((void*)Gfc2Native.create("NGfc2VentilationParts"), true) { }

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
  /// The key "PipeDevElev" selects this field, separate from the "DevElev" key that setDevElev
  /// uses.
  /// </summary>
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

  /// <summary>
  /// The compiler does not check key strings, so a change to "Type" here is not caught at build
  /// time.
  /// </summary>
  public unsafe void setType(int value)
  {
		Gfc2Native.set(m_pEntity, "Type", value);
  }
}
