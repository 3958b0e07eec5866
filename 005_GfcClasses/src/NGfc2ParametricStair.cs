/// <summary>
/// Extends NGfc2Stair with build parameters and a bottom elevation read from a native
/// Gfc2ParametricStair. Each property has an int getter, a has-query and a Ptr getter, and every
/// method makes one Module1 call on the cast m_pEntity.
/// </summary>
public class NGfc2ParametricStair : NGfc2Stair
{
  public unsafe NGfc2ParametricStair(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getParams()
  {
    int s=Module1.sxr((Gfc2ParametricStair*)m_pEntity);
    return s;
  }

  public unsafe bool hasParams()
  {
    bool s=Module1.sxs((Gfc2ParametricStair*)m_pEntity);
    return s;
  }

  public unsafe NGfc2BuildParams getParamsPtr()
  {
    NGfc2BuildParams s=new NGfc2BuildParams((void*)Module1.sxt((Gfc2ParametricStair*)m_pEntity),false);
    return s;
  }

  public unsafe int getBottomElev()
  {
    int s=Module1.sxv((Gfc2ParametricStair*)m_pEntity);
    return s;
  }

  public unsafe bool hasBottomElev()
  {
    bool s=Module1.sxw((Gfc2ParametricStair*)m_pEntity);
    return s;
  }

  public unsafe NGfc2String getBottomElevPtr()
  {
    // A new NGfc2String is created on each call, with bOwner false.
    NGfc2String s=new NGfc2String((void*)Module1.sxx((Gfc2ParametricStair*)m_pEntity),false);
    return s;
  }
}
