/// <summary>
/// Wraps a native room entity pointer and adds nothing to NGfc2Entity.
/// </summary>
public class NGfc2Room : NGfc2Entity
{
	public unsafe NGfc2Room(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
}
