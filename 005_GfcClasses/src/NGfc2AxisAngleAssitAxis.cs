/*
 * Extends NGfc2AssitAxis with a reference axis (number, index and type), a reference point and an
 * angle, each read through a has/get pair that forwards to GfcClasses. The inherited trim-point
 * and axis-number methods cast the same stored pointer to Gfc2AssitAxis*, while these cast it to
 * Gfc2AxisAngleAssitAxis*, so the native object must serve both views.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2AxisAngleAssitAxis : NGfc2AssitAxis {
/// <summary>
/// Every method casts the pointer passed in without a type check, so it must address a
/// Gfc2AxisAngleAssitAxis.
/// </summary>
public unsafe NGfc2AxisAngleAssitAxis(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getRefAxisNo() {
		int s = GfcClasses.Gfc2AxisAngleAssitAxis_getRefAxisNo((Gfc2AxisAngleAssitAxis*)m_pEntity);
		return s;
	}
	public unsafe bool hasRefAxisNo() {
		bool s = GfcClasses.Gfc2AxisAngleAssitAxis_hasRefAxisNo((Gfc2AxisAngleAssitAxis*)m_pEntity);
		return s;
	}
	public unsafe NGfc2String getRefAxisNoPtr() {
		NGfc2String s = new NGfc2String(GfcClasses.Gfc2AxisAngleAssitAxis_getRefAxisNoPtr((Gfc2AxisAngleAssitAxis*)m_pEntity), false);
		return s;
	}
	public unsafe int getRefPoint() {
		int s = GfcClasses.Gfc2AxisAngleAssitAxis_getRefPoint((Gfc2AxisAngleAssitAxis*)m_pEntity);
		return s;
	}
	public unsafe bool hasRefPoint() {
		bool s = GfcClasses.Gfc2AxisAngleAssitAxis_hasRefPoint((Gfc2AxisAngleAssitAxis*)m_pEntity);
		return s;
	}
	public unsafe NGfc2Vector2d getRefPointPtr() {
		NGfc2Vector2d s = new NGfc2Vector2d(GfcClasses.Gfc2AxisAngleAssitAxis_getRefPointPtr((Gfc2AxisAngleAssitAxis*)m_pEntity), false);
		return s;
	}
	public unsafe double getAngle() {
		double s = GfcClasses.Gfc2AxisAngleAssitAxis_getAngle((Gfc2AxisAngleAssitAxis*)m_pEntity);
		return s;
	}
	public unsafe bool hasAngle() {
		bool s = GfcClasses.Gfc2AxisAngleAssitAxis_hasAngle((Gfc2AxisAngleAssitAxis*)m_pEntity);
		return s;
	}
	/// <summary>
	/// getRefAxisIndex and getRefAxisNo are separate native calls; nothing here derives one from
	/// the other.
	/// </summary>
	public unsafe int getRefAxisIndex() {
		int s = GfcClasses.Gfc2AxisAngleAssitAxis_getRefAxisIndex((Gfc2AxisAngleAssitAxis*)m_pEntity);
		return s;
	}
	public unsafe bool hasRefAxisIndex() {
		bool s = GfcClasses.Gfc2AxisAngleAssitAxis_hasRefAxisIndex((Gfc2AxisAngleAssitAxis*)m_pEntity);
		return s;
	}
	public unsafe Gfc2AxisType getRefAxisType() {
		Gfc2AxisType s = GfcClasses.Gfc2AxisAngleAssitAxis_getRefAxisType((Gfc2AxisAngleAssitAxis*)m_pEntity);
		return s;
	}
	public unsafe bool hasRefAxisType() {
		bool s = GfcClasses.Gfc2AxisAngleAssitAxis_hasRefAxisType((Gfc2AxisAngleAssitAxis*)m_pEntity);
		return s;
	}
}
