/*
 * Base for NGfc2FaceFloorFinish that only forwards pEntity and bOwner to NGfc2Entity.
 */
using System.Runtime.InteropServices;

public class NGfc2FloorFinish : NGfc2Entity {

	public unsafe NGfc2FloorFinish(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
}
