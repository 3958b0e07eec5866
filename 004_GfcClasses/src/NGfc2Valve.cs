/*
 * Reads and writes the fields of a native valve entity. Reads go through per-field Module1
 * functions on m_pEntity cast to Gfc2Valve*, and writes go through Gfc2Native.set with the field
 * name as a string key. Eleven fields read as an int, as a one-byte has-check and as an
 * NGfc2String wrapper that does not own its pointer. Protect thickness instead reads and writes as
 * a double and has no wrapper. Every field read here has a matching setter, and the parameterless
 * constructor passes true as owner for the pointer from Gfc2Native.create.
 */
using System.Runtime.InteropServices;

public class NGfc2Valve : NGfc2Entity
{
  public unsafe NGfc2Valve(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  /// <summary>
  /// Returns the int that Module1.rfr yields. The string form comes from getDescriptionPtr and
  /// presence from hasDescription, which are separate native calls that share no cached result.
  /// </summary>
  public unsafe int getDescription()
	{
		return Module1.rfr((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription()
  	{
		return Module1.rfs((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getDescriptionPtr()
	{
		// Owner flag false means the NGfc2String does not own the pointer from Module1.rft. Each
		// call wraps that pointer in a new managed object.
		return new NGfc2String((void*)Module1.rft((Gfc2Valve*)m_pEntity), false);
	}
  public unsafe int getClass()
	{
		return Module1.rfv((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass()
  	{
		return Module1.rfw((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getClassPtr()
	{
		return new NGfc2String((void*)Module1.rfx((Gfc2Valve*)m_pEntity), false);
	}
  public unsafe int getMaterial()
	{
		return Module1.rfz((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasMaterial()
  	{
		return Module1.rga((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getMaterialPtr()
	{
		return new NGfc2String((void*)Module1.rgb((Gfc2Valve*)m_pEntity), false);
	}
  public unsafe int getStander()
	{
		return Module1.rgd((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStander()
  	{
		return Module1.rge((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getStanderPtr()
	{
		return new NGfc2String((void*)Module1.rgf((Gfc2Valve*)m_pEntity), false);
	}
  public unsafe int getLinkType()
	{
		return Module1.rgh((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasLinkType()
  	{
		return Module1.rgi((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getLinkTypePtr()
	{
		return new NGfc2String((void*)Module1.rgj((Gfc2Valve*)m_pEntity), false);
	}
  public unsafe int getSystemType()
	{
		return Module1.rgl((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType()
  	{
		return Module1.rgm((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getSystemTypePtr()
	{
		return new NGfc2String((void*)Module1.rgn((Gfc2Valve*)m_pEntity), false);
	}
  public unsafe int getAnticorrosiveType()
	{
		return Module1.rgp((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasAnticorrosiveType()
  	{
		return Module1.rgq((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getAnticorrosiveTypePtr()
	{
		return new NGfc2String((void*)Module1.rgr((Gfc2Valve*)m_pEntity), false);
	}
  public unsafe int getProtectMaterial()
	{
		return Module1.rgt((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasProtectMaterial()
  	{
		return Module1.rgu((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getProtectMaterialPtr()
	{
		return new NGfc2String((void*)Module1.rgv((Gfc2Valve*)m_pEntity), false);
	}
  /// <summary>
  /// Unlike the other fields, the thickness comes back directly as a double, so there is no Ptr
  /// getter to wrap.
  /// </summary>
  public unsafe double getProtectThickness()
	{
		return Module1.rgx((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasProtectThickness()
  	{
		return Module1.rgy((Gfc2Valve*)m_pEntity);
	}
  public unsafe int getProtectLayerMaterial()
	{
		return Module1.rha((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasProtectLayerMaterial()
  	{
		return Module1.rhb((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getProtectLayerMaterialPtr()
	{
		return new NGfc2String((void*)Module1.rhc((Gfc2Valve*)m_pEntity), false);
	}
  /// <summary>
  /// Pipe device elevation has its own three Module1 functions and reads as an int and as an
  /// NGfc2String, like the other string-backed fields here.
  /// </summary>
  public unsafe int getPipeDevElev()
	{
		return Module1.rhe((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasPipeDevElev()
  	{
		return Module1.rhf((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getPipeDevElevPtr()
	{
		return new NGfc2String((void*)Module1.rhg((Gfc2Valve*)m_pEntity), false);
	}
  public unsafe int getType()
	{
		return Module1.rhi((Gfc2Valve*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasType()
  	{
		return Module1.rhj((Gfc2Valve*)m_pEntity);
	}
  public unsafe NGfc2String getTypePtr()
	{
		return new NGfc2String((void*)Module1.rhk((Gfc2Valve*)m_pEntity), false);
	}

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2Valve() : base((void*)Gfc2Native.create("NGfc2Valve"), true) { }

  /// <summary>
  /// Setters are keyed by string, so "AnticorrosiveType" and not the method name decides what is
  /// written. The value is an int, matching getAnticorrosiveType rather than its string wrapper.
  /// </summary>
  public unsafe void setAnticorrosiveType(int value)
  {
		Gfc2Native.set(m_pEntity, "AnticorrosiveType", value);
  }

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

  public unsafe void setMaterial(int value)
  {
		Gfc2Native.set(m_pEntity, "Material", value);
  }

  public unsafe void setPipeDevElev(int value)
  {
		// The key "PipeDevElev" matches the getter names, and the int value has the same type that
		// getPipeDevElev returns.
		Gfc2Native.set(m_pEntity, "PipeDevElev", value);
  }

  public unsafe void setProtectLayerMaterial(int value)
  {
		Gfc2Native.set(m_pEntity, "ProtectLayerMaterial", value);
  }

  public unsafe void setProtectMaterial(int value)
  {
		Gfc2Native.set(m_pEntity, "ProtectMaterial", value);
  }

  /// <summary>
  /// This is the only setter taking a double, so Gfc2Native.set receives a double here. It matches
  /// getProtectThickness, and a value such as 2.5 is passed through as 2.5 rather than as an int.
  /// </summary>
  public unsafe void setProtectThickness(double value)
  {
		Gfc2Native.set(m_pEntity, "ProtectThickness", value);
  }

  public unsafe void setStander(int value)
  {
		Gfc2Native.set(m_pEntity, "Stander", value);
  }

  public unsafe void setSystemType(int value)
  {
		Gfc2Native.set(m_pEntity, "SystemType", value);
  }

  public unsafe void setType(int value)
  {
		// Writes under the key "Type", the same name used by getType, hasType and getTypePtr.
		Gfc2Native.set(m_pEntity, "Type", value);
  }
}
