/*
 * Wraps a native axis data item directly over Entity and forwards every call to GfcClasses with
 * the pointer cast to Gfc2AxisDataItem*. It carries axis number, distance, level and label
 * position as has/get pairs, plus an indexed trim-point list with count, clear and two readers.
 * Its trim-point members mirror those of NGfc2AssitAxis but call different native functions, since
 * the two classes share no base beyond Entity.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2AxisDataItem : Entity {
public unsafe NGfc2AxisDataItem(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getAxisNo() {
		int s = GfcClasses.Gfc2AxisDataItem_getAxisNo((Gfc2AxisDataItem*)m_pEntity);
		return s;
	}
	public unsafe bool hasAxisNo() {
		bool s = GfcClasses.Gfc2AxisDataItem_hasAxisNo((Gfc2AxisDataItem*)m_pEntity);
		return s;
	}
	public unsafe NGfc2String getAxisNoPtr() {
		NGfc2String s = new NGfc2String(GfcClasses.Gfc2AxisDataItem_getAxisNoPtr((Gfc2AxisDataItem*)m_pEntity), false);
		return s;
	}
	public unsafe double getDistance() {
		double s = GfcClasses.Gfc2AxisDataItem_getDistance((Gfc2AxisDataItem*)m_pEntity);
		return s;
	}
	public unsafe bool hasDistance() {
		bool s = GfcClasses.Gfc2AxisDataItem_hasDistance((Gfc2AxisDataItem*)m_pEntity);
		return s;
	}
	public unsafe int getLevel() {
		int s = GfcClasses.Gfc2AxisDataItem_getLevel((Gfc2AxisDataItem*)m_pEntity);
		return s;
	}
	public unsafe bool hasLevel() {
		bool s = GfcClasses.Gfc2AxisDataItem_hasLevel((Gfc2AxisDataItem*)m_pEntity);
		return s;
	}
	public unsafe Gfc2AxisNoPosEnum getAxisNoPos() {
		Gfc2AxisNoPosEnum s = GfcClasses.Gfc2AxisDataItem_getAxisNoPos((Gfc2AxisDataItem*)m_pEntity);
		return s;
	}
	public unsafe bool hasAxisNoPos() {
		bool s = GfcClasses.Gfc2AxisDataItem_hasAxisNoPos((Gfc2AxisDataItem*)m_pEntity);
		return s;
	}
	public unsafe int getTrimPointsCount() {
		int s = GfcClasses.Gfc2AxisDataItem_getTrimPointsCount((Gfc2AxisDataItem*)m_pEntity);
		return s;
	}
	public unsafe void clearTrimPoints() {
		GfcClasses.Gfc2AxisDataItem_clearTrimPoints((Gfc2AxisDataItem*)m_pEntity);
	}
	/// <summary>
	/// Returns the native int for entry nIndex; getTrimPointsPtr, given the same index, instead
	/// wraps that entry's pointer as an NGfc2Vector2d.
	/// </summary>
	public unsafe int getTrimPoints(int nIndex) {
		int s = GfcClasses.Gfc2AxisDataItem_getTrimPoints((Gfc2AxisDataItem*)m_pEntity, nIndex);
		return s;
	}
	/// <summary>
	/// nIndex is not checked against getTrimPointsCount() before the native call.
	/// </summary>
	public unsafe NGfc2Vector2d getTrimPointsPtr(int nIndex) {
		NGfc2Vector2d s = new NGfc2Vector2d(GfcClasses.Gfc2AxisDataItem_getTrimPointsPtr((Gfc2AxisDataItem*)m_pEntity, nIndex), false);
		return s;
	}
}
