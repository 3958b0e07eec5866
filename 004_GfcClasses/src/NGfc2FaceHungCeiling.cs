/*
 * Adds one double value, the above-floor height, and its has method to NGfc2HungCeiling, both
 * reading a native Gfc2FaceHungCeiling through Module1.
 */
using System.Runtime.InteropServices;

public class NGfc2FaceHungCeiling : NGfc2HungCeiling {

	public unsafe NGfc2FaceHungCeiling(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe double getAboveFloorHeight() {
		return Module1.kjl((Gfc2FaceHungCeiling*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAboveFloorHeight() {
		return Module1.kjm((Gfc2FaceHungCeiling*)m_pEntity);
	}
}
