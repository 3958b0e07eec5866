/*
 * Element of NGfc2FaceRaftFD's edge list with an int edge type and an indexed list of doubles,
 * each call casting m_pEntity and going through Module1.
 */
using System.Runtime.InteropServices;

public class NGfc2RaftFDEdgeInfo : NGfc2EdgeInfo {

	public unsafe NGfc2RaftFDEdgeInfo(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe int getEdgeType() {
		return Module1.pkk((Gfc2RaftFDEdgeInfo*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEdgeType() {
		return Module1.pkl((Gfc2RaftFDEdgeInfo*)m_pEntity);
	}
	public unsafe int getParamsCount() {
		return Module1.pkm((Gfc2RaftFDEdgeInfo*)m_pEntity);
	}
	public unsafe void clearParams() {
		Module1.pkn((Gfc2RaftFDEdgeInfo*)m_pEntity);
	}
	/// <summary>
	/// Returns the double directly, with no Ptr form, and nIndex is not checked against
	/// getParamsCount.
	/// </summary>
	public unsafe double getParams(int nIndex) {
		return Module1.pkp((Gfc2RaftFDEdgeInfo*)m_pEntity, nIndex);
	}
}
