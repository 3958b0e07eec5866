/// <summary>
/// Reads a native Gfc2ParametricTrench's build parameters, bottom elevation and axis offset. The
/// first two follow the int/has/Ptr pattern, wrapping pointers in NGfc2BuildParams and NGfc2String
/// respectively, while the axis offset is a double with a has-query. Each accessor makes one
/// Module1 call on the cast m_pEntity and caches nothing.
/// </summary>
public class NGfc2ParametricTrench : NGfc2Trench
{
  public unsafe NGfc2ParametricTrench(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getParams()
  {
    int s=Module1.syi((Gfc2ParametricTrench*)m_pEntity);
    return s;
  }

  public unsafe bool hasParams()
  {
    bool s=Module1.syj((Gfc2ParametricTrench*)m_pEntity);
    return s;
  }

  public unsafe NGfc2BuildParams getParamsPtr()
  {
    NGfc2BuildParams s=new NGfc2BuildParams((void*)Module1.syk((Gfc2ParametricTrench*)m_pEntity),false);
    return s;
  }

  /// <summary>
  /// Bottom elevation is an int here, as on the stair, while NGfc2PileCapUnit returns it as a
  /// double.
  /// </summary>
  public unsafe int getBottomElev()
  {
    int s=Module1.sym((Gfc2ParametricTrench*)m_pEntity);
    return s;
  }

  public unsafe bool hasBottomElev()
  {
    bool s=Module1.syn((Gfc2ParametricTrench*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getBottomElevPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.syo((Gfc2ParametricTrench*)m_pEntity),false);
    return s;
  }

  /// <summary>
  /// Like the other getters, this does not check hasAxisOffset before reading.
  /// </summary>
  public unsafe double getAxisOffset()
  {
    double s=Module1.syq((Gfc2ParametricTrench*)m_pEntity);
    return s;
  }

  public unsafe bool hasAxisOffset()
  {
    bool s=Module1.syr((Gfc2ParametricTrench*)m_pEntity);
    return s;
  }
}
