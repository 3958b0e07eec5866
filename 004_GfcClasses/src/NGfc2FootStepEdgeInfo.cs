/*
 * Element of NGfc2FaceFootStep's edge list that adds a double step width and its has method, both
 * read through Module1 from the cast m_pEntity.
 */
using System.Runtime.InteropServices;

public class NGfc2FootStepEdgeInfo : NGfc2EdgeInfo {

	public unsafe NGfc2FootStepEdgeInfo(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe double getStepWidth() {
		return Module1.ljv((Gfc2FootStepEdgeInfo*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStepWidth() {
		return Module1.ljw((Gfc2FootStepEdgeInfo*)m_pEntity);
	}
}
