/*
 * Adds thickness, elevation and edge-info accessors for a native Gfc2FaceRaftFD to the concrete
 * and material ones of NGfc2RaftFD. Each method casts the base's m_pEntity pointer to
 * Gfc2FaceRaftFD* and makes one Module1 call. Thickness is a double, and the elevations are ints
 * with NGfc2String Ptr forms.
 */
using System.Runtime.InteropServices;

public class NGfc2FaceRaftFD : NGfc2RaftFD {

	public unsafe NGfc2FaceRaftFD(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe double getThickness() {
		return Module1.kkx((Gfc2FaceRaftFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasThickness() {
		return Module1.kky((Gfc2FaceRaftFD*)m_pEntity);
	}
	public unsafe int getBottomElev() {
		return Module1.kla((Gfc2FaceRaftFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBottomElev() {
		return Module1.klb((Gfc2FaceRaftFD*)m_pEntity);
	}
	public unsafe NGfc2String getBottomElevPtr() {
		return new NGfc2String((void*)Module1.klc((Gfc2FaceRaftFD*)m_pEntity), false);
	}
	public unsafe int getTopElev() {
		return Module1.kle((Gfc2FaceRaftFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTopElev() {
		return Module1.klf((Gfc2FaceRaftFD*)m_pEntity);
	}
	public unsafe NGfc2String getTopElevPtr() {
		return new NGfc2String((void*)Module1.klg((Gfc2FaceRaftFD*)m_pEntity), false);
	}
	public unsafe int getEdgeInfosCount() {
		return Module1.klh((Gfc2FaceRaftFD*)m_pEntity);
	}
	public unsafe void clearEdgeInfos() {
		Module1.kli((Gfc2FaceRaftFD*)m_pEntity);
	}
	public unsafe int getEdgeInfos(int nIndex) {
		return Module1.klk((Gfc2FaceRaftFD*)m_pEntity, nIndex);
	}
	/// <summary>
	/// The wrapped NGfc2RaftFDEdgeInfo exposes that edge's type and its list of double params. It
	/// is built with bOwner set to false, and nIndex is not checked here.
	/// </summary>
	public unsafe NGfc2RaftFDEdgeInfo getEdgeInfosPtr(int nIndex) {
		return new NGfc2RaftFDEdgeInfo((void*)Module1.kll((Gfc2FaceRaftFD*)m_pEntity, nIndex), false);
	}
}
