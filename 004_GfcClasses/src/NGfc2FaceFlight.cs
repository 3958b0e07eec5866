/*
 * Wraps a native Gfc2FaceFlight pointer and adds accessors to the ones inherited from NGfc2Flight,
 * which cast the same m_pEntity pointer to Gfc2Flight*. Each method here casts that pointer to
 * Gfc2FaceFlight* and makes a single Module1 call, so the class keeps no state of its own. Values
 * come as get and has pairs, some with a Ptr form, plus an indexed edge-info list.
 */
using System.Runtime.InteropServices;

public class NGfc2FaceFlight : NGfc2Flight {

	public unsafe NGfc2FaceFlight(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe int getBottomElev() {
		return Module1.khn((Gfc2FaceFlight*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBottomElev() {
		return Module1.kho((Gfc2FaceFlight*)m_pEntity);
	}
	public unsafe NGfc2String getBottomElevPtr() {
		return new NGfc2String((void*)Module1.khp((Gfc2FaceFlight*)m_pEntity), false);
	}
	public unsafe int getStartStepIndex() {
		return Module1.khr((Gfc2FaceFlight*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartStepIndex() {
		return Module1.khs((Gfc2FaceFlight*)m_pEntity);
	}
	public unsafe int getEdgeInfosCount() {
		return Module1.kht((Gfc2FaceFlight*)m_pEntity);
	}
	public unsafe void clearEdgeInfos() {
		Module1.khu((Gfc2FaceFlight*)m_pEntity);
	}
	public unsafe int getEdgeInfos(int nIndex) {
		return Module1.khw((Gfc2FaceFlight*)m_pEntity, nIndex);
	}
	/// <summary>
	/// nIndex is passed on without a range check, and the result is wrapped with bOwner set to
	/// false.
	/// </summary>
	public unsafe NGfc2RecStairsStartEdgeInfo getEdgeInfosPtr(int nIndex) {
		return new NGfc2RecStairsStartEdgeInfo((void*)Module1.khx((Gfc2FaceFlight*)m_pEntity, nIndex), false);
	}
}
