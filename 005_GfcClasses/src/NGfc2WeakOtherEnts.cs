/*
 * Wraps a native Gfc2WeakOtherEnts entity. Every method casts m_pEntity to Gfc2WeakOtherEnts* and
 * returns the matching Module1 call's result as is. Each of the five properties has an int getter,
 * a one-byte bool has-check and a Ptr getter that wraps the returned address in a new NGfc2String.
 */
using System.Runtime.InteropServices;

public class NGfc2WeakOtherEnts : NGfc2Entity
{
  /// <summary>
  /// Arguments go unchanged to NGfc2Entity. pEntity must address a Gfc2WeakOtherEnts, because the
  /// casts below are not checked.
  /// </summary>
  public unsafe NGfc2WeakOtherEnts(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
  public unsafe int getDescription()
  {
    int s = Module1.voq((Gfc2WeakOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription()
  {
    bool s = Module1.vor((Gfc2WeakOtherEnts*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getDescriptionPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vos((Gfc2WeakOtherEnts*)m_pEntity), false);
    return s;
  }
  public unsafe int getClass()
  {
    int s = Module1.vou((Gfc2WeakOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass()
  {
    bool s = Module1.vov((Gfc2WeakOtherEnts*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getClassPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vow((Gfc2WeakOtherEnts*)m_pEntity), false);
    return s;
  }
  public unsafe int getStander()
  {
    int s = Module1.voy((Gfc2WeakOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStander()
  {
    bool s = Module1.voz((Gfc2WeakOtherEnts*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getStanderPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vpa((Gfc2WeakOtherEnts*)m_pEntity), false);
    return s;
  }
  public unsafe int getDevElev()
  {
    int s = Module1.vpc((Gfc2WeakOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev()
  {
    bool s = Module1.vpd((Gfc2WeakOtherEnts*)m_pEntity);
    return s;
  }
  /// <summary>
  /// Each call builds a fresh NGfc2String over the address from Module1.vpe, with false as its
  /// second argument.
  /// </summary>
  public unsafe NGfc2String getDevElevPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vpe((Gfc2WeakOtherEnts*)m_pEntity), false);
    return s;
  }
  public unsafe int getSystemType()
  {
    int s = Module1.vpg((Gfc2WeakOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType()
  {
    bool s = Module1.vph((Gfc2WeakOtherEnts*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getSystemTypePtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vpi((Gfc2WeakOtherEnts*)m_pEntity), false);
    return s;
  }
}
