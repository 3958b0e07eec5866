/// <summary>
/// Exposes a native Gfc2ParametricDormer's build parameters: getParams and hasParams return Module1
/// results for the cast m_pEntity, and getParamsPtr wraps a returned pointer in a new
/// NGfc2BuildParams with bOwner false.
/// </summary>
public class NGfc2ParametricDormer : NGfc2Dormer
{
  public unsafe NGfc2ParametricDormer(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getParams()
  {
    int s=Module1.swl((Gfc2ParametricDormer*)m_pEntity);
    return s;
  }

  public unsafe bool hasParams()
  {
    bool s=Module1.swm((Gfc2ParametricDormer*)m_pEntity);
    return s;
  }

  public unsafe NGfc2BuildParams getParamsPtr()
  {
    NGfc2BuildParams s=new NGfc2BuildParams((void*)Module1.swn((Gfc2ParametricDormer*)m_pEntity),false);
    return s;
  }
}
