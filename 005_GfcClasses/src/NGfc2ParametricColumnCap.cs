/// <summary>
/// Wraps a native Gfc2ParametricColumnCap for managed callers: each method casts the inherited
/// m_pEntity to that pointer type and returns what a single Module1 function gives for it. Besides
/// get/has pairs for the cap type, three width and height sections, two heights and an edge flag,
/// the top elevation has an int getter plus an NGfc2String Ptr getter. The class adds no fields and
/// enforces no call order.
/// </summary>
public class NGfc2ParametricColumnCap : NGfc2ColumnCap
{
  /// <summary>
  /// Forwards both arguments unchanged to NGfc2ColumnCap; every accessor's cast assumes pEntity
  /// addresses a Gfc2ParametricColumnCap.
  /// </summary>
  public unsafe NGfc2ParametricColumnCap(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getTopElev()
  {
    int s=Module1.svc((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasTopElev()
  {
    bool s=Module1.svd((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getTopElevPtr()
  {
    // Each call allocates a new NGfc2String around the returned pointer, with false as bOwner.
    NGfc2String s=new NGfc2String((void*)Module1.sve((Gfc2ParametricColumnCap*)m_pEntity),false);
    return s;
  }

  public unsafe int getColumnCapType()
  {
    int s=Module1.svg((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasColumnCapType()
  {
    bool s=Module1.svh((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe double getSectionWidth1()
  {
    double s=Module1.svj((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasSectionWidth1()
  {
    bool s=Module1.svk((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe double getSectionHeight1()
  {
    double s=Module1.svm((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasSectionHeight1()
  {
    bool s=Module1.svn((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe double getSectionWidth2()
  {
    double s=Module1.svp((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasSectionWidth2()
  {
    bool s=Module1.svq((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe double getSectionHeight2()
  {
    double s=Module1.svs((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasSectionHeight2()
  {
    bool s=Module1.svt((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  /// <summary>
  /// The third width and height have no counterpart in NGfc2ParametricColumnBase, which stops at
  /// section 2.
  /// </summary>
  public unsafe double getSectionWidth3()
  {
    double s=Module1.svv((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasSectionWidth3()
  {
    bool s=Module1.svw((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe double getSectionHeight3()
  {
    double s=Module1.svy((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasSectionHeight3()
  {
    bool s=Module1.svz((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  /// <summary>
  /// Height is split into Height1 and Height2 here, where the column base has a single getHeight.
  /// </summary>
  public unsafe double getHeight1()
  {
    double s=Module1.swb((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasHeight1()
  {
    bool s=Module1.swc((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe double getHeight2()
  {
    double s=Module1.swe((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasHeight2()
  {
    bool s=Module1.swf((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool getIsEdge()
  {
    bool s=Module1.swh((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }

  public unsafe bool hasIsEdge()
  {
    bool s=Module1.swi((Gfc2ParametricColumnCap*)m_pEntity);
    return s;
  }
}
