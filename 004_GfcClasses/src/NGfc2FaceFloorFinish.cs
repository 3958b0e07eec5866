/*
 * Adds finish accessors for a native Gfc2FaceFloorFinish on top of NGfc2FloorFinish, each casting
 * the m_pEntity pointer kept by the base and making one Module1 call. Thickness and floor
 * thickness are separate double values read through different functions. Edge data is an indexed
 * list whose elements can be read as an int or wrapped as NGfc2FloorFinishEdgeInfo.
 */
using System.Runtime.InteropServices;

public class NGfc2FaceFloorFinish : NGfc2FloorFinish {

	public unsafe NGfc2FaceFloorFinish(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe double getThickness() {
		return Module1.kif((Gfc2FaceFloorFinish*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasThickness() {
		return Module1.kig((Gfc2FaceFloorFinish*)m_pEntity);
	}
	public unsafe int getTopElev() {
		return Module1.kii((Gfc2FaceFloorFinish*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTopElev() {
		return Module1.kij((Gfc2FaceFloorFinish*)m_pEntity);
	}
	public unsafe NGfc2String getTopElevPtr() {
		return new NGfc2String((void*)Module1.kik((Gfc2FaceFloorFinish*)m_pEntity), false);
	}
	public unsafe double getFloorThickness() {
		return Module1.kim((Gfc2FaceFloorFinish*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasFloorThickness() {
		return Module1.kin((Gfc2FaceFloorFinish*)m_pEntity);
	}
	public unsafe int getEdgeInfosCount() {
		return Module1.kio((Gfc2FaceFloorFinish*)m_pEntity);
	}
	public unsafe void clearEdgeInfos() {
		Module1.kip((Gfc2FaceFloorFinish*)m_pEntity);
	}
	public unsafe int getEdgeInfos(int nIndex) {
		return Module1.kir((Gfc2FaceFloorFinish*)m_pEntity, nIndex);
	}
	/// <summary>
	/// Each call wraps the returned pointer in a new NGfc2FloorFinishEdgeInfo with bOwner set to
	/// false, and nIndex is not range-checked here.
	/// </summary>
	public unsafe NGfc2FloorFinishEdgeInfo getEdgeInfosPtr(int nIndex) {
		return new NGfc2FloorFinishEdgeInfo((void*)Module1.kis((Gfc2FaceFloorFinish*)m_pEntity, nIndex), false);
	}
}
