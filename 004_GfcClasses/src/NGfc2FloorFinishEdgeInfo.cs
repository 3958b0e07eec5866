/*
 * Element of NGfc2FaceFloorFinish's edge list that adds a double waterproof height and its has
 * method, both read through Module1 from the cast m_pEntity.
 */
using System.Runtime.InteropServices;

public class NGfc2FloorFinishEdgeInfo : NGfc2EdgeInfo {

	public unsafe NGfc2FloorFinishEdgeInfo(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe double getWaterProofHeight() {
		return Module1.lis((Gfc2FloorFinishEdgeInfo*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasWaterProofHeight() {
		return Module1.lit((Gfc2FloorFinishEdgeInfo*)m_pEntity);
	}
}
