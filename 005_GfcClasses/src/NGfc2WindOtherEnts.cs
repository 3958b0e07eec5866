/*
 * Wraps a native Gfc2WindOtherEnts entity. Each accessor casts m_pEntity to Gfc2WindOtherEnts* and
 * forwards to one Module1 function, returning its value unchanged. Description, Material,
 * PipeType, SystemType and DevElev come as int getter, one-byte bool has-check and NGfc2String Ptr
 * getter. Diameter returns double and PipeLen returns int, both with only a has-check beside them.
 */
using System.Runtime.InteropServices;

public class NGfc2WindOtherEnts : NGfc2Entity
{
  /// <summary>
  /// pEntity and bOwner pass straight to NGfc2Entity. pEntity must point at a Gfc2WindOtherEnts, as
  /// every cast below is unchecked.
  /// </summary>
  public unsafe NGfc2WindOtherEnts(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
  public unsafe int getDescription()
  {
    int s = Module1.vpl((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription()
  {
    bool s = Module1.vpm((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getDescriptionPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vpn((Gfc2WindOtherEnts*)m_pEntity), false);
    return s;
  }
  public unsafe int getMaterial()
  {
    int s = Module1.vpp((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasMaterial()
  {
    bool s = Module1.vpq((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getMaterialPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vpr((Gfc2WindOtherEnts*)m_pEntity), false);
    return s;
  }
  public unsafe int getPipeType()
  {
    int s = Module1.vpt((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasPipeType()
  {
    bool s = Module1.vpu((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getPipeTypePtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vpv((Gfc2WindOtherEnts*)m_pEntity), false);
    return s;
  }
  /// <summary>
  /// Returns Module1.vpx's double without consulting hasDiameter, so an absent value is whatever
  /// the native call yields.
  /// </summary>
  public unsafe double getDiameter()
  {
    double s = Module1.vpx((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDiameter()
  {
    bool s = Module1.vpy((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  /// <summary>
  /// PipeLen has no Ptr form. Only this int and the hasPipeLen check are exposed.
  /// </summary>
  public unsafe int getPipeLen()
  {
    int s = Module1.vqa((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasPipeLen()
  {
    bool s = Module1.vqb((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  public unsafe int getSystemType()
  {
    int s = Module1.vqd((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType()
  {
    bool s = Module1.vqe((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getSystemTypePtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vqf((Gfc2WindOtherEnts*)m_pEntity), false);
    return s;
  }
  public unsafe int getDevElev()
  {
    int s = Module1.vqh((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev()
  {
    bool s = Module1.vqi((Gfc2WindOtherEnts*)m_pEntity);
    return s;
  }
  /// <summary>
  /// A new NGfc2String is allocated on each call over the address from Module1.vqj, passing false
  /// as its second argument.
  /// </summary>
  public unsafe NGfc2String getDevElevPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vqj((Gfc2WindOtherEnts*)m_pEntity), false);
    return s;
  }
}
