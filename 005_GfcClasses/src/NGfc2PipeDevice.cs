/// <summary>
/// Reads a native Gfc2PipeDevice's properties in the same get/has/Ptr pattern as
/// NGfc2PipeAttachment. Description, class, stander, system type and device elevation each have an
/// int getter, a has-query and an NGfc2String Ptr getter. Every accessor casts m_pEntity and makes
/// one Module1 call, with no caching.
/// </summary>
public class NGfc2PipeDevice : NGfc2Entity
{
  public unsafe NGfc2PipeDevice(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getDescription()
  {
    int s=Module1.tab((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe bool hasDescription()
  {
    bool s=Module1.tac((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getDescriptionPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.tad((Gfc2PipeDevice*)m_pEntity),false);
    return s;
  }

  public unsafe int getClass()
  {
    int s=Module1.taf((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe bool hasClass()
  {
    bool s=Module1.tag((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getClassPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.tah((Gfc2PipeDevice*)m_pEntity),false);
    return s;
  }

  public unsafe int getStander()
  {
    int s=Module1.taj((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe bool hasStander()
  {
    bool s=Module1.tak((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getStanderPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.tal((Gfc2PipeDevice*)m_pEntity),false);
    return s;
  }

  /// <summary>
  /// SelfHeight is the only property here without a Ptr getter; only the int value and its
  /// has-query are exposed.
  /// </summary>
  public unsafe int getSelfHeight()
  {
    int s=Module1.tan((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe bool hasSelfHeight()
  {
    bool s=Module1.tao((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe int getSystemType()
  {
    int s=Module1.taq((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe bool hasSystemType()
  {
    bool s=Module1.tar((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getSystemTypePtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.tas((Gfc2PipeDevice*)m_pEntity),false);
    return s;
  }

  /// <summary>
  /// getDevElev does not call hasDevElev; they are separate native calls, so a caller who needs
  /// both must make both.
  /// </summary>
  public unsafe int getDevElev()
  {
    int s=Module1.tau((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe bool hasDevElev()
  {
    bool s=Module1.tav((Gfc2PipeDevice*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getDevElevPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.taw((Gfc2PipeDevice*)m_pEntity),false);
    return s;
  }
}
