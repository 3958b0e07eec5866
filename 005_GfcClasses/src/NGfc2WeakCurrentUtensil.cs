/*
 * Wraps a native Gfc2WeakCurrentUtensil entity. Each method casts m_pEntity to
 * Gfc2WeakCurrentUtensil* and returns the matching Module1 call's result unchanged. Every property
 * here has an int getter, a one-byte bool has-check and a Ptr getter that wraps the returned
 * address in a new NGfc2String.
 */
using System.Runtime.InteropServices;

public class NGfc2WeakCurrentUtensil : NGfc2Entity
{
  /// <summary>
  /// Both arguments go straight to NGfc2Entity. The pointer must address a Gfc2WeakCurrentUtensil,
  /// since the casts below are unchecked.
  /// </summary>
  public unsafe NGfc2WeakCurrentUtensil(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
  public unsafe int getDescription()
  {
    int s = Module1.vmn((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription()
  {
    bool s = Module1.vmo((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getDescriptionPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vmp((Gfc2WeakCurrentUtensil*)m_pEntity), false);
    return s;
  }
  public unsafe int getClass()
  {
    int s = Module1.vmr((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass()
  {
    bool s = Module1.vms((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getClassPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vmt((Gfc2WeakCurrentUtensil*)m_pEntity), false);
    return s;
  }
  public unsafe int getStander()
  {
    int s = Module1.vmv((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStander()
  {
    bool s = Module1.vmw((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getStanderPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vmx((Gfc2WeakCurrentUtensil*)m_pEntity), false);
    return s;
  }
  public unsafe int getSystemType()
  {
    int s = Module1.vmz((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType()
  {
    bool s = Module1.vna((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getSystemTypePtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vnb((Gfc2WeakCurrentUtensil*)m_pEntity), false);
    return s;
  }
  /// <summary>
  /// getDevElev returns an int. Its string form comes from a separate call, vnf, and this class
  /// does not compare the two.
  /// </summary>
  public unsafe int getDevElev()
  {
    int s = Module1.vnd((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev()
  {
    bool s = Module1.vne((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getDevElevPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vnf((Gfc2WeakCurrentUtensil*)m_pEntity), false);
    return s;
  }
  public unsafe int getType()
  {
    int s = Module1.vnh((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasType()
  {
    bool s = Module1.vni((Gfc2WeakCurrentUtensil*)m_pEntity);
    return s;
  }
  /// <summary>
  /// A new NGfc2String is built on every call with false as its second argument, so callers get a
  /// fresh wrapper each time.
  /// </summary>
  public unsafe NGfc2String getTypePtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vnj((Gfc2WeakCurrentUtensil*)m_pEntity), false);
    return s;
  }
}
