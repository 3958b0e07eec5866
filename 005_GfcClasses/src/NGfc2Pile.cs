/// <summary>
/// Base type of NGfc2ParametricPile; it adds only a constructor that forwards to NGfc2Entity.
/// </summary>
public class NGfc2Pile : NGfc2Entity
{
  public unsafe NGfc2Pile(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
}
