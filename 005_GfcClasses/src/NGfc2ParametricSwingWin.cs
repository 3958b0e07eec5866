/// <summary>
/// Adds build parameters and an above-floor height to NGfc2SwingWin for a native
/// Gfc2ParametricSwingWin, with every method forwarding the cast m_pEntity to one Module1 function.
/// </summary>
public class NGfc2ParametricSwingWin : NGfc2SwingWin
{
  public unsafe NGfc2ParametricSwingWin(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getParams()
  {
    int s=Module1.sya((Gfc2ParametricSwingWin*)m_pEntity);
    return s;
  }

  public unsafe bool hasParams()
  {
    bool s=Module1.syb((Gfc2ParametricSwingWin*)m_pEntity);
    return s;
  }

  public unsafe NGfc2BuildParams getParamsPtr()
  {
    NGfc2BuildParams s=new NGfc2BuildParams((void*)Module1.syc((Gfc2ParametricSwingWin*)m_pEntity),false);
    return s;
  }

  /// <summary>
  /// This height has only a double getter and a has-query, with no Ptr form.
  /// </summary>
  public unsafe double getAboveFloorHeight()
  {
    double s=Module1.sye((Gfc2ParametricSwingWin*)m_pEntity);
    return s;
  }

  public unsafe bool hasAboveFloorHeight()
  {
    bool s=Module1.syf((Gfc2ParametricSwingWin*)m_pEntity);
    return s;
  }
}
