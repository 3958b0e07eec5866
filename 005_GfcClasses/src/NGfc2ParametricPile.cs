/// <summary>
/// Adds build parameters and a top elevation to NGfc2Pile for a native Gfc2ParametricPile, with
/// each member forwarding the cast m_pEntity to one Module1 function.
/// </summary>
public class NGfc2ParametricPile : NGfc2Pile
{
  public unsafe NGfc2ParametricPile(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getParams()
  {
    int s=Module1.swv((Gfc2ParametricPile*)m_pEntity);
    return s;
  }

  public unsafe bool hasParams()
  {
    bool s=Module1.sww((Gfc2ParametricPile*)m_pEntity);
    return s;
  }

  /// <summary>
  /// Both Ptr getters make a new wrapper on each call, with bOwner false: parameters come back as
  /// NGfc2BuildParams and the top elevation as NGfc2String.
  /// </summary>
  public unsafe NGfc2BuildParams getParamsPtr()
  {
    NGfc2BuildParams s=new NGfc2BuildParams((void*)Module1.swx((Gfc2ParametricPile*)m_pEntity),false);
    return s;
  }

  public unsafe int getTopElev()
  {
    int s=Module1.swz((Gfc2ParametricPile*)m_pEntity);
    return s;
  }

  public unsafe bool hasTopElev()
  {
    bool s=Module1.sxa((Gfc2ParametricPile*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getTopElevPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.sxb((Gfc2ParametricPile*)m_pEntity),false);
    return s;
  }
}
