/*
 * Base for NGfc2FaceFloorArea that only forwards pEntity and bOwner to NGfc2Entity.
 */
using System.Runtime.InteropServices;

public class NGfc2FloorArea : NGfc2Entity {

	public unsafe NGfc2FloorArea(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
}
