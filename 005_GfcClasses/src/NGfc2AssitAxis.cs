/*
 * Wraps a native Gfc2AssitAxis and forwards each call to GfcClasses with the entity pointer cast
 * to that type. Axis number and its label position are get/has pairs. Trim points form an indexed
 * list, read through a count, an int getter and a vector-wrapper getter, and emptied by
 * clearTrimPoints.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2AssitAxis : NGfc2Entity {
public unsafe NGfc2AssitAxis(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getAxisNo() {
		int s = GfcClasses.Gfc2AssitAxis_getAxisNo((Gfc2AssitAxis*)m_pEntity);
		return s;
	}
	public unsafe bool hasAxisNo() {
		bool s = GfcClasses.Gfc2AssitAxis_hasAxisNo((Gfc2AssitAxis*)m_pEntity);
		return s;
	}
	public unsafe NGfc2String getAxisNoPtr() {
		NGfc2String s = new NGfc2String(GfcClasses.Gfc2AssitAxis_getAxisNoPtr((Gfc2AssitAxis*)m_pEntity), false);
		return s;
	}
	public unsafe Gfc2AxisNoPosEnum getAxisNoPos() {
		Gfc2AxisNoPosEnum s = GfcClasses.Gfc2AssitAxis_getAxisNoPos((Gfc2AssitAxis*)m_pEntity);
		return s;
	}
	public unsafe bool hasAxisNoPos() {
		bool s = GfcClasses.Gfc2AssitAxis_hasAxisNoPos((Gfc2AssitAxis*)m_pEntity);
		return s;
	}
	public unsafe int getTrimPointsCount() {
		int s = GfcClasses.Gfc2AssitAxis_getTrimPointsCount((Gfc2AssitAxis*)m_pEntity);
		return s;
	}
	public unsafe void clearTrimPoints() {
		GfcClasses.Gfc2AssitAxis_clearTrimPoints((Gfc2AssitAxis*)m_pEntity);
	}
	/// <summary>
	/// nIndex goes to native code unchecked; the managed side never compares it with
	/// getTrimPointsCount().
	/// </summary>
	public unsafe int getTrimPoints(int nIndex) {
		int s = GfcClasses.Gfc2AssitAxis_getTrimPoints((Gfc2AssitAxis*)m_pEntity, nIndex);
		return s;
	}
	public unsafe NGfc2Vector2d getTrimPointsPtr(int nIndex) {
		NGfc2Vector2d s = new NGfc2Vector2d(GfcClasses.Gfc2AssitAxis_getTrimPointsPtr((Gfc2AssitAxis*)m_pEntity, nIndex), false);
		return s;
	}
}
