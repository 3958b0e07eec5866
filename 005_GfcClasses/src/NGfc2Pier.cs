/// <summary>
/// Pier type with no members of its own; its constructor hands the pointer and ownership flag to
/// NGfc2Entity.
/// </summary>
public class NGfc2Pier : NGfc2Entity
{
  public unsafe NGfc2Pier(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
}
