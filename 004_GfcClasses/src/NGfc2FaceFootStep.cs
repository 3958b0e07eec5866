/*
 * Adds step accessors for a native Gfc2FaceFootStep on top of the material and concrete accessors
 * of NGfc2FootStep. Each method casts the base's m_pEntity pointer to Gfc2FaceFootStep* and makes
 * one Module1 call. Top elevation has an int getter plus an NGfc2String Ptr form, while height is
 * a double and step count an int, each with a has method.
 */
using System.Runtime.InteropServices;

public class NGfc2FaceFootStep : NGfc2FootStep {

	public unsafe NGfc2FaceFootStep(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe int getTopElev() {
		return Module1.kiv((Gfc2FaceFootStep*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTopElev() {
		return Module1.kiw((Gfc2FaceFootStep*)m_pEntity);
	}
	public unsafe NGfc2String getTopElevPtr() {
		return new NGfc2String((void*)Module1.kix((Gfc2FaceFootStep*)m_pEntity), false);
	}
	public unsafe double getHeight() {
		return Module1.kiz((Gfc2FaceFootStep*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHeight() {
		return Module1.kja((Gfc2FaceFootStep*)m_pEntity);
	}
	public unsafe int getStepCount() {
		return Module1.kjc((Gfc2FaceFootStep*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStepCount() {
		return Module1.kjd((Gfc2FaceFootStep*)m_pEntity);
	}
	public unsafe int getEdgeInfosCount() {
		return Module1.kje((Gfc2FaceFootStep*)m_pEntity);
	}
	public unsafe void clearEdgeInfos() {
		Module1.kjf((Gfc2FaceFootStep*)m_pEntity);
	}
	/// <summary>
	/// nIndex goes to Module1.kjh unchanged, with no bounds check against getEdgeInfosCount.
	/// </summary>
	public unsafe int getEdgeInfos(int nIndex) {
		return Module1.kjh((Gfc2FaceFootStep*)m_pEntity, nIndex);
	}
	public unsafe NGfc2FootStepEdgeInfo getEdgeInfosPtr(int nIndex) {
		return new NGfc2FootStepEdgeInfo((void*)Module1.kji((Gfc2FaceFootStep*)m_pEntity, nIndex), false);
	}
}
