/// <summary>
/// Exposes a native Gfc2ParametricColumnBase's properties to managed code: every method casts the
/// inherited m_pEntity to Gfc2ParametricColumnBase* and returns what one Module1 function gives for
/// it, unchanged. The properties come in get/has pairs, and the two elevations also have a Ptr
/// getter. The class adds no fields and the code imposes no call order.
/// </summary>
public class NGfc2ParametricColumnBase : NGfc2ColumnBase
{
  /// <summary>
  /// Passes both arguments straight to NGfc2ColumnBase without checks, so pEntity must address a
  /// Gfc2ParametricColumnBase for the unchecked pointer casts below to be meaningful.
  /// </summary>
  public unsafe NGfc2ParametricColumnBase(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  /// <summary>
  /// Bottom elevation comes in two forms: this int, and the NGfc2String from getBottomElevPtr, each
  /// read by its own Module1 function.
  /// </summary>
  public unsafe int getBottomElev()
  {
    int s=Module1.sty((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe bool hasBottomElev()
  {
    bool s=Module1.stz((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getBottomElevPtr()
  {
    // Builds a new NGfc2String on every call, passing false for bOwner, so repeated calls give
    // distinct managed wrappers.
    NGfc2String s=new NGfc2String((void*)Module1.sua((Gfc2ParametricColumnBase*)m_pEntity),false);
    return s;
  }

  public unsafe int getColumnBaseType()
  {
    int s=Module1.suc((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe bool hasColumnBaseType()
  {
    bool s=Module1.sud((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  /// <summary>
  /// The getter does not call hasSectionWidth1 first; the two are independent native calls, so a
  /// caller who wants both must make both.
  /// </summary>
  public unsafe double getSectionWidth1()
  {
    double s=Module1.suf((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe bool hasSectionWidth1()
  {
    bool s=Module1.sug((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe double getSectionHeight1()
  {
    double s=Module1.sui((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe bool hasSectionHeight1()
  {
    bool s=Module1.suj((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe double getSectionWidth2()
  {
    double s=Module1.sul((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe bool hasSectionWidth2()
  {
    bool s=Module1.sum((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe double getSectionHeight2()
  {
    double s=Module1.suo((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe bool hasSectionHeight2()
  {
    bool s=Module1.sup((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe double getHeight()
  {
    double s=Module1.sur((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe bool hasHeight()
  {
    bool s=Module1.sus((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe int getTopElev()
  {
    int s=Module1.suu((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe bool hasTopElev()
  {
    bool s=Module1.suv((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getTopElevPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.suw((Gfc2ParametricColumnBase*)m_pEntity),false);
    return s;
  }

  public unsafe bool getIsEdge()
  {
    bool s=Module1.suy((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }

  public unsafe bool hasIsEdge()
  {
    bool s=Module1.suz((Gfc2ParametricColumnBase*)m_pEntity);
    return s;
  }
}
