/*
 * Adds thickness and top-elevation accessors to NGfc2Bedding by forwarding to GfcClasses with the
 * pointer cast to Gfc2AttachedBedding*. The top elevation is also offered as an NGfc2String
 * wrapper.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2AttachedBedding : NGfc2Bedding {
public unsafe NGfc2AttachedBedding(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe double getThickness() {
		double s = GfcClasses.Gfc2AttachedBedding_getThickness((Gfc2AttachedBedding*)m_pEntity);
		return s;
	}
	public unsafe bool hasThickness() {
		bool s = GfcClasses.Gfc2AttachedBedding_hasThickness((Gfc2AttachedBedding*)m_pEntity);
		return s;
	}
	public unsafe int getTopElev() {
		int s = GfcClasses.Gfc2AttachedBedding_getTopElev((Gfc2AttachedBedding*)m_pEntity);
		return s;
	}
	public unsafe bool hasTopElev() {
		bool s = GfcClasses.Gfc2AttachedBedding_hasTopElev((Gfc2AttachedBedding*)m_pEntity);
		return s;
	}
	/// <summary>
	/// Returns a fresh NGfc2String on each call, built with bOwner false.
	/// </summary>
	public unsafe NGfc2String getTopElevPtr() {
		NGfc2String s = new NGfc2String(GfcClasses.Gfc2AttachedBedding_getTopElevPtr((Gfc2AttachedBedding*)m_pEntity), false);
		return s;
	}
}
