/*
 * Wraps a native Gfc2WeakDistribution entity. Each accessor casts m_pEntity to
 * Gfc2WeakDistribution* and forwards to one Module1 function, returning its value untouched.
 * Description, Class, SystemType, LayType and DevElev come as int getter, one-byte bool has-check
 * and NGfc2String Ptr getter. CalcWidth, SelfHeight and Thickness have only the int getter and
 * has-check.
 */
using System.Runtime.InteropServices;

public class NGfc2WeakDistribution : NGfc2Entity
{
  /// <summary>
  /// pEntity and bOwner are forwarded unchanged to NGfc2Entity. pEntity must point at a
  /// Gfc2WeakDistribution, since every cast below is unchecked.
  /// </summary>
  public unsafe NGfc2WeakDistribution(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
  public unsafe int getDescription()
  {
    int s = Module1.vnm((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription()
  {
    bool s = Module1.vnn((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getDescriptionPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vno((Gfc2WeakDistribution*)m_pEntity), false);
    return s;
  }
  public unsafe int getClass()
  {
    int s = Module1.vnq((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass()
  {
    bool s = Module1.vnr((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getClassPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vns((Gfc2WeakDistribution*)m_pEntity), false);
    return s;
  }
  /// <summary>
  /// Only an int form exists here. Unlike the pipe's diameter, no double getter is exposed.
  /// </summary>
  public unsafe int getCalcWidth()
  {
    int s = Module1.vnu((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasCalcWidth()
  {
    bool s = Module1.vnv((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  public unsafe int getSelfHeight()
  {
    int s = Module1.vnx((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSelfHeight()
  {
    bool s = Module1.vny((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  /// <summary>
  /// The getter does not check hasThickness first. An absent value comes back as whatever
  /// Module1.voa returns.
  /// </summary>
  public unsafe int getThickness()
  {
    int s = Module1.voa((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasThickness()
  {
    bool s = Module1.vob((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  public unsafe int getSystemType()
  {
    int s = Module1.vod((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType()
  {
    bool s = Module1.voe((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getSystemTypePtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vof((Gfc2WeakDistribution*)m_pEntity), false);
    return s;
  }
  public unsafe int getLayType()
  {
    int s = Module1.voh((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasLayType()
  {
    bool s = Module1.voi((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getLayTypePtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.voj((Gfc2WeakDistribution*)m_pEntity), false);
    return s;
  }
  public unsafe int getDevElev()
  {
    int s = Module1.vol((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev()
  {
    bool s = Module1.vom((Gfc2WeakDistribution*)m_pEntity);
    return s;
  }
  /// <summary>
  /// Wraps the address from Module1.von in a new NGfc2String, passing false as the second argument,
  /// so repeated calls produce distinct wrappers.
  /// </summary>
  public unsafe NGfc2String getDevElevPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.von((Gfc2WeakDistribution*)m_pEntity), false);
    return s;
  }
}
