/*
 * Adds bottom-elevation accessors for a native Gfc2FaceFloorArea, each casting the base's
 * m_pEntity pointer and making one Module1 call.
 */
using System.Runtime.InteropServices;

public class NGfc2FaceFloorArea : NGfc2FloorArea {

	public unsafe NGfc2FaceFloorArea(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe int getBottomElev() {
		return Module1.kia((Gfc2FaceFloorArea*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBottomElev() {
		return Module1.kib((Gfc2FaceFloorArea*)m_pEntity);
	}
	/// <summary>
	/// Returns a new NGfc2String on each call, built with bOwner set to false.
	/// </summary>
	public unsafe NGfc2String getBottomElevPtr() {
		return new NGfc2String((void*)Module1.kic((Gfc2FaceFloorArea*)m_pEntity), false);
	}
}
