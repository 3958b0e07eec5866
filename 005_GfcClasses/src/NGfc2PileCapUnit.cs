/// <summary>
/// Base of NGfc2ParametricPileCapUnit, exposing the bottom elevation as a double plus its
/// has-query, each read through Module1 on m_pEntity cast to Gfc2PileCapUnit*.
/// </summary>
public class NGfc2PileCapUnit : NGfc2Entity
{
  public unsafe NGfc2PileCapUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe double getBottomElev()
  {
    double s=Module1.syy((Gfc2PileCapUnit*)m_pEntity);
    return s;
  }

  public unsafe bool hasBottomElev()
  {
    bool s=Module1.syz((Gfc2PileCapUnit*)m_pEntity);
    return s;
  }
}
