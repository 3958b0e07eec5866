/*
 * Base for NGfc2FaceHungCeiling that only forwards pEntity and bOwner to NGfc2Entity.
 */
using System.Runtime.InteropServices;

public class NGfc2HungCeiling : NGfc2Entity {

	public unsafe NGfc2HungCeiling(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
}
