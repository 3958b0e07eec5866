/*
 * Reads a native bedding edge record through GfcClasses. It offers an edge-type has/get pair and
 * an indexed list of double parameters with count and clear.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2BeddingEdgeInfo : NGfc2EdgeInfo {
public unsafe NGfc2BeddingEdgeInfo(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int geteddingEdgeType() {
		int s = GfcClasses.Gfc2BeddingEdgeInfo_geteddingEdgeType((Gfc2BeddingEdgeInfo*)m_pEntity);
		return s;
	}
	public unsafe bool haseddingEdgeType() {
		bool s = GfcClasses.Gfc2BeddingEdgeInfo_haseddingEdgeType((Gfc2BeddingEdgeInfo*)m_pEntity);
		return s;
	}
	public unsafe int getParamsCount() {
		int s = GfcClasses.Gfc2BeddingEdgeInfo_getParamsCount((Gfc2BeddingEdgeInfo*)m_pEntity);
		return s;
	}
	public unsafe void clearParams() {
		GfcClasses.Gfc2BeddingEdgeInfo_clearParams((Gfc2BeddingEdgeInfo*)m_pEntity);
	}
	/// <summary>
	/// nIndex reaches native code unchecked; read getParamsCount() first to know how many entries
	/// exist.
	/// </summary>
	public unsafe double getParams(int nIndex) {
		double s = GfcClasses.Gfc2BeddingEdgeInfo_getParams((Gfc2BeddingEdgeInfo*)m_pEntity, nIndex);
		return s;
	}
}
