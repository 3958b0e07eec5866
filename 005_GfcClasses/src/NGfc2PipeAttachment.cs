/// <summary>
/// Exposes a native Gfc2PipeAttachment's properties to managed code. Description, class, stander,
/// link type, system type and device elevation each get an int getter, a has-query and a Ptr getter
/// that wraps a returned pointer in an NGfc2String. Every method casts the inherited m_pEntity and
/// calls exactly one Module1 function, so values are read fresh on each call and nothing is cached.
/// </summary>
public class NGfc2PipeAttachment : NGfc2Entity
{
  public unsafe NGfc2PipeAttachment(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getDescription()
  {
    int s=Module1.szc((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe bool hasDescription()
  {
    bool s=Module1.szd((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getDescriptionPtr()
  {
    // A new NGfc2String is made on every call with bOwner false, so two calls give two distinct
    // wrapper objects.
    NGfc2String s=new NGfc2String((void*)Module1.sze((Gfc2PipeAttachment*)m_pEntity),false);
    return s;
  }

  public unsafe int getClass()
  {
    int s=Module1.szg((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe bool hasClass()
  {
    bool s=Module1.szh((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getClassPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.szi((Gfc2PipeAttachment*)m_pEntity),false);
    return s;
  }

  /// <summary>
  /// Each getter is independent of its has-query; neither calls the other.
  /// </summary>
  public unsafe int getStander()
  {
    int s=Module1.szk((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe bool hasStander()
  {
    bool s=Module1.szl((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getStanderPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.szm((Gfc2PipeAttachment*)m_pEntity),false);
    return s;
  }

  public unsafe int getLinkType()
  {
    int s=Module1.szo((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe bool hasLinkType()
  {
    bool s=Module1.szp((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getLinkTypePtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.szq((Gfc2PipeAttachment*)m_pEntity),false);
    return s;
  }

  public unsafe int getSystemType()
  {
    int s=Module1.szs((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe bool hasSystemType()
  {
    bool s=Module1.szt((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getSystemTypePtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.szu((Gfc2PipeAttachment*)m_pEntity),false);
    return s;
  }

  /// <summary>
  /// The elevation uses the same int plus NGfc2String pattern as the text properties, not the
  /// double used by NGfc2PileCapUnit.
  /// </summary>
  public unsafe int getPipeDevElev()
  {
    int s=Module1.szw((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe bool hasPipeDevElev()
  {
    bool s=Module1.szx((Gfc2PipeAttachment*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getPipeDevElevPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.szy((Gfc2PipeAttachment*)m_pEntity),false);
    return s;
  }
}
