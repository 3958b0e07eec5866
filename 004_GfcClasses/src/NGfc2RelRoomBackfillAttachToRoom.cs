/// <summary>
/// Wraps a native attach-relation pointer and adds no fields of its own to NGfc2RelAttach.
/// </summary>
public class NGfc2RelRoomBackfillAttachToRoom : NGfc2RelAttach
{
	public unsafe NGfc2RelRoomBackfillAttachToRoom(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
}
