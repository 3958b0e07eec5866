/*
 * Wraps two native entities with matching field sets, plus one subclass that adds no fields, all
 * over the pointer held in m_pEntity. Reads go through Module1 functions in get, has and Ptr
 * groups, as in the other class files. The parameterless constructors and the set methods go
 * through Gfc2Native instead, which takes the field by its name as a string. A caller can create
 * an owned native object with the parameterless constructor, fill it with the set methods and read
 * it back with the getters, all on the same pointer.
 */
using braletor.objectbufnet;


public class NGfc2Pier : NGfc2Entity {
  /// <summary>
  /// Adds nothing to NGfc2Entity apart from the pointer constructor.
  /// </summary>
  public unsafe NGfc2Pier (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
}
public class NGfc2PipeAttachment : NGfc2Entity {
  public unsafe NGfc2PipeAttachment (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  /// <summary>
  /// Returns the int from the native call. The string object itself comes from getDescriptionPtr.
  /// </summary>
  public unsafe int getDescription() {
    return Module1.ogn((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe bool hasDescription() {
    return Module1.ogo((Gfc2PipeAttachment*)(m_pEntity));
  }
  /// <summary>
  /// Builds a new NGfc2String around the native pointer with the owner flag false, so the wrapper
  /// does not own that pointer.
  /// </summary>
  public unsafe NGfc2String getDescriptionPtr() {
    return new NGfc2String(Module1.ogp((Gfc2PipeAttachment*)(m_pEntity)), false);
  }
  public unsafe int getClass() {
    return Module1.ogr((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe bool hasClass() {
    return Module1.ogs((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe NGfc2String getClassPtr() {
    return new NGfc2String(Module1.ogt((Gfc2PipeAttachment*)(m_pEntity)), false);
  }
  public unsafe int getStander() {
    return Module1.ogv((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe bool hasStander() {
    return Module1.ogw((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe NGfc2String getStanderPtr() {
    return new NGfc2String(Module1.ogx((Gfc2PipeAttachment*)(m_pEntity)), false);
  }
  public unsafe int getLinkType() {
    return Module1.ogz((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe bool hasLinkType() {
    return Module1.oha((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe NGfc2String getLinkTypePtr() {
    return new NGfc2String(Module1.ohb((Gfc2PipeAttachment*)(m_pEntity)), false);
  }
  public unsafe int getSystemType() {
    return Module1.ohd((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe bool hasSystemType() {
    return Module1.ohe((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe NGfc2String getSystemTypePtr() {
    return new NGfc2String(Module1.ohf((Gfc2PipeAttachment*)(m_pEntity)), false);
  }
  /// <summary>
  /// PipeDevElev uses the same int, has and Ptr pattern as the other string fields of this class.
  /// </summary>
  public unsafe int getPipeDevElev() {
    return Module1.ohh((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe bool hasPipeDevElev() {
    return Module1.ohi((Gfc2PipeAttachment*)(m_pEntity));
  }
  public unsafe NGfc2String getPipeDevElevPtr() {
    return new NGfc2String(Module1.ohj((Gfc2PipeAttachment*)(m_pEntity)), false);
  }

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2PipeAttachment() : base((void*)Gfc2Native.create("NGfc2PipeAttachment"), true) { }

  /// <summary>
  /// Passes the field name "Class" as the key and the int as the value to Gfc2Native.set. The key
  /// is a plain string, so the compiler does not catch a changed spelling. Each setter's key spells
  /// the same field name that its getter reads.
  /// </summary>
  public unsafe void setClass(int value)
  {
    Gfc2Native.set(m_pEntity, "Class", value);
  }

  /// <summary>
  /// Takes an int, matching the int that getDescription returns, rather than an NGfc2String.
  /// </summary>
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
/// <summary>
/// Same layout as NGfc2PipeAttachment, except that SelfHeight has no Ptr getter and DevElev
/// replaces PipeDevElev.
/// </summary>
public class NGfc2PipeDevice : NGfc2Entity {
  public unsafe NGfc2PipeDevice (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getDescription() {
    return Module1.ohm((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe bool hasDescription() {
    return Module1.ohn((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe NGfc2String getDescriptionPtr() {
    return new NGfc2String(Module1.oho((Gfc2PipeDevice*)(m_pEntity)), false);
  }
  public unsafe int getClass() {
    return Module1.ohq((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe bool hasClass() {
    return Module1.ohr((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe NGfc2String getClassPtr() {
    return new NGfc2String(Module1.ohs((Gfc2PipeDevice*)(m_pEntity)), false);
  }
  public unsafe int getStander() {
    return Module1.ohu((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe bool hasStander() {
    return Module1.ohv((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe NGfc2String getStanderPtr() {
    return new NGfc2String(Module1.ohw((Gfc2PipeDevice*)(m_pEntity)), false);
  }
  /// <summary>
  /// SelfHeight is an int with a has check only. Unlike the other int fields of this class, it has
  /// no Ptr getter.
  /// </summary>
  public unsafe int getSelfHeight() {
    return Module1.ohy((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe bool hasSelfHeight() {
    return Module1.ohz((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe int getSystemType() {
    return Module1.oib((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe bool hasSystemType() {
    return Module1.oic((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe NGfc2String getSystemTypePtr() {
    return new NGfc2String(Module1.oid((Gfc2PipeDevice*)(m_pEntity)), false);
  }
  /// <summary>
  /// DevElev returns the int from the native call. Its string object comes from getDevElevPtr.
  /// </summary>
  public unsafe int getDevElev() {
    return Module1.oif((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe bool hasDevElev() {
    return Module1.oig((Gfc2PipeDevice*)(m_pEntity));
  }
  public unsafe NGfc2String getDevElevPtr() {
    return new NGfc2String(Module1.oih((Gfc2PipeDevice*)(m_pEntity)), false);
  }

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2PipeDevice() : base((void*)Gfc2Native.create("NGfc2PipeDevice"), true) { }

  /// <summary>
  /// m_pEntity is either the pointer given to the two-argument constructor or, after new
  /// NGfc2PipeDevice(), the one returned by Gfc2Native.create.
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
  /// Writes SelfHeight by its string key, matching the int returned by getSelfHeight.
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
