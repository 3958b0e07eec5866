/*
 * Element of NGfc2FaceFlight's edge list whose single value, the start-edge flag, is a bool. Both
 * of its methods marshal their result as one byte.
 */
using System.Runtime.InteropServices;

public class NGfc2RecStairsStartEdgeInfo : NGfc2EdgeInfo {

	public unsafe NGfc2RecStairsStartEdgeInfo(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool getIsStartEdge() {
		return Module1.pti((Gfc2RecStairsStartEdgeInfo*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasIsStartEdge() {
		return Module1.ptj((Gfc2RecStairsStartEdgeInfo*)m_pEntity);
	}
}
