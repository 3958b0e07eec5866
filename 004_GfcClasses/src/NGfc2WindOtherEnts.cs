/*
 * Wraps a native wind-system entity held in the inherited m_pEntity pointer. Each property has up
 * to three parts: an int or double getter, a has flag, and sometimes a Ptr form. All of these cast
 * the pointer and call a Module1 function. Setters instead go through Gfc2Native.set, passing the
 * property name as a string key. One constructor adopts an existing pointer. The parameterless one
 * creates a new native object and owns it.
 */
using System.Runtime.InteropServices;

public class  NGfc2WindOtherEnts : NGfc2Entity
{ 
  /// <summary>
  /// Passes the pointer and the ownership flag unchanged to NGfc2Entity.
  /// </summary>
  public unsafe NGfc2WindOtherEnts(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : 
    base(pEntity, bOwner)
{
}

public unsafe int getDescription()
{
// Check hasDescription before relying on this value, since the has call is the only presence test
// offered.
return Module1.sbr((Gfc2WindOtherEnts*)m_pEntity);
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasDescription()
{
return Module1.sbs((Gfc2WindOtherEnts*)m_pEntity);
}

public unsafe NGfc2String getDescriptionPtr()
{
// The result is built with ownership false, so the returned NGfc2String does not own the native
// pointer Module1.sbt gives back.
return new NGfc2String((void*)Module1.sbt((Gfc2WindOtherEnts*)m_pEntity),false);
}

public unsafe int getMaterial()
{
return Module1.sbv((Gfc2WindOtherEnts*)m_pEntity);
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasMaterial()
{
return Module1.sbw((Gfc2WindOtherEnts*)m_pEntity);
}

public unsafe NGfc2String getMaterialPtr()
{
return new NGfc2String((void*)Module1.sbx((Gfc2WindOtherEnts*)m_pEntity),false);
}

public unsafe int getPipeType()
{
return Module1.sbz((Gfc2WindOtherEnts*)m_pEntity);
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasPipeType()
{
return Module1.sca((Gfc2WindOtherEnts*)m_pEntity);
}

public unsafe NGfc2String getPipeTypePtr()
{
return new NGfc2String((void*)Module1.scb((Gfc2WindOtherEnts*)m_pEntity),false);
}

public unsafe double getDiameter()
{
// Diameter is the only value read as double, and it has no Ptr form.
return Module1.scd((Gfc2WindOtherEnts*)m_pEntity);
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasDiameter()
{
return Module1.sce((Gfc2WindOtherEnts*)m_pEntity);
}

/// <summary>
/// PipeLen has only a getter and a has flag, with no Ptr form.
/// </summary>
public unsafe int getPipeLen()
{
return Module1.scg((Gfc2WindOtherEnts*)m_pEntity);
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasPipeLen()
{
return Module1.sch((Gfc2WindOtherEnts*)m_pEntity);
}

public unsafe int getSystemType()
{
return Module1.scj((Gfc2WindOtherEnts*)m_pEntity);
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasSystemType()
{
return Module1.sck((Gfc2WindOtherEnts*)m_pEntity);
}

public unsafe NGfc2String getSystemTypePtr()
{
return new NGfc2String((void*)Module1.scl((Gfc2WindOtherEnts*)m_pEntity),false);
}

public unsafe int getDevElev()
{
return Module1.scn((Gfc2WindOtherEnts*)m_pEntity);
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasDevElev()
{
return Module1.sco((Gfc2WindOtherEnts*)m_pEntity);
}

public unsafe NGfc2String getDevElevPtr()
{
return new NGfc2String((void*)Module1.scp((Gfc2WindOtherEnts*)m_pEntity),false);
}

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2WindOtherEnts() : base((void*)Gfc2Native.create("NGfc2WindOtherEnts"), true) { }

  /// <summary>
  /// Each setter's key string must spell the property name exactly as given here, since the string
  /// alone picks the target field.
  /// </summary>
  public unsafe void setDescription(int value)
  {
      Gfc2Native.set(m_pEntity, "Description", value);
  }

  public unsafe void setDevElev(int value)
  {
      Gfc2Native.set(m_pEntity, "DevElev", value);
  }

  public unsafe void setDiameter(double value)
  {
      Gfc2Native.set(m_pEntity, "Diameter", value);
  }

  public unsafe void setMaterial(int value)
  {
      Gfc2Native.set(m_pEntity, "Material", value);
  }

  public unsafe void setPipeLen(int value)
  {
      Gfc2Native.set(m_pEntity, "PipeLen", value);
  }

  public unsafe void setPipeType(int value)
  {
      Gfc2Native.set(m_pEntity, "PipeType", value);
  }

  public unsafe void setSystemType(int value)
  {
      Gfc2Native.set(m_pEntity, "SystemType", value);
  }
}
