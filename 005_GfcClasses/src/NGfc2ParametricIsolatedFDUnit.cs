/// <summary>
/// Gives NGfc2IsolatedFDUnit parametric access: the int getter and the has-query each call one
/// Module1 function on m_pEntity cast to Gfc2ParametricIsolatedFDUnit*, and getParamsPtr wraps a
/// returned pointer in a fresh NGfc2BuildParams.
/// </summary>
public class NGfc2ParametricIsolatedFDUnit : NGfc2IsolatedFDUnit
{
  public unsafe NGfc2ParametricIsolatedFDUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getParams()
  {
    int s=Module1.swq((Gfc2ParametricIsolatedFDUnit*)m_pEntity);
    return s;
  }

  public unsafe bool hasParams()
  {
    bool s=Module1.swr((Gfc2ParametricIsolatedFDUnit*)m_pEntity);
    return s;
  }

  public unsafe NGfc2BuildParams getParamsPtr()
  {
    NGfc2BuildParams s=new NGfc2BuildParams((void*)Module1.sws((Gfc2ParametricIsolatedFDUnit*)m_pEntity),false);
    return s;
  }
}
