/// <summary>
/// Exposes an ID and parameters for a native Gfc2ParametricSection, with each accessor casting
/// m_pEntity and returning one Module1 result.
/// </summary>
public class NGfc2ParametricSection : NGfc2Section
{
  public unsafe NGfc2ParametricSection(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getID()
  {
    int s=Module1.sxj((Gfc2ParametricSection*)m_pEntity);
    return s;
  }

  public unsafe bool hasID()
  {
    bool s=Module1.sxk((Gfc2ParametricSection*)m_pEntity);
    return s;
  }

  public unsafe int getParams()
  {
    int s=Module1.sxm((Gfc2ParametricSection*)m_pEntity);
    return s;
  }

  public unsafe bool hasParams()
  {
    bool s=Module1.sxn((Gfc2ParametricSection*)m_pEntity);
    return s;
  }

  /// <summary>
  /// Unlike NGfc2ParametricStair and the other classes here that have getParamsPtr, this one wraps
  /// the returned pointer as NGfc2String rather than NGfc2BuildParams.
  /// </summary>
  public unsafe NGfc2String getParamsPtr()
  {
    NGfc2String s=new NGfc2String((void*)Module1.sxo((Gfc2ParametricSection*)m_pEntity),false);
    return s;
  }
}
