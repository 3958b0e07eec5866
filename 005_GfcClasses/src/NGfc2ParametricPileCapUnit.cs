/// <summary>
/// Reads the build parameters of a native Gfc2ParametricPileCapUnit as an int, a has-query and a
/// new NGfc2BuildParams wrapper, each through one Module1 call on the cast m_pEntity.
/// </summary>
public class NGfc2ParametricPileCapUnit : NGfc2PileCapUnit
{
  public unsafe NGfc2ParametricPileCapUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getParams()
  {
    int s=Module1.sxe((Gfc2ParametricPileCapUnit*)m_pEntity);
    return s;
  }

  public unsafe bool hasParams()
  {
    bool s=Module1.sxf((Gfc2ParametricPileCapUnit*)m_pEntity);
    return s;
  }

  public unsafe NGfc2BuildParams getParamsPtr()
  {
    NGfc2BuildParams s=new NGfc2BuildParams((void*)Module1.sxg((Gfc2ParametricPileCapUnit*)m_pEntity),false);
    return s;
  }
}
