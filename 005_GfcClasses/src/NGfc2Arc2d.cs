/*
 * Exposes a native 2D arc to managed code. Every method casts the stored entity pointer to
 * Gfc2Arc2d* and forwards to a matching GfcClasses function, returning its result unchanged.
 * Center point, radius, range and clock sign each come as a get/has pair, and center and range are
 * also offered as wrapper objects.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Arc2d : NGfc2Curve2d {
public unsafe NGfc2Arc2d(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getCenterPt() {
		int s = GfcClasses.Gfc2Arc2d_getCenterPt((Gfc2Arc2d*)m_pEntity);
		return s;
	}
	public unsafe bool hasCenterPt() {
		bool s = GfcClasses.Gfc2Arc2d_hasCenterPt((Gfc2Arc2d*)m_pEntity);
		return s;
	}
	/// <summary>
	/// Builds a new NGfc2Vector2d with bOwner false on every call, so repeated calls yield distinct
	/// wrapper objects over whatever pointer the native getter returns.
	/// </summary>
	public unsafe NGfc2Vector2d getCenterPtPtr() {
		NGfc2Vector2d s = new NGfc2Vector2d(GfcClasses.Gfc2Arc2d_getCenterPtPtr((Gfc2Arc2d*)m_pEntity), false);
		return s;
	}
	public unsafe double getRadius() {
		double s = GfcClasses.Gfc2Arc2d_getRadius((Gfc2Arc2d*)m_pEntity);
		return s;
	}
	public unsafe bool hasRadius() {
		bool s = GfcClasses.Gfc2Arc2d_hasRadius((Gfc2Arc2d*)m_pEntity);
		return s;
	}
	public unsafe int getRange() {
		int s = GfcClasses.Gfc2Arc2d_getRange((Gfc2Arc2d*)m_pEntity);
		return s;
	}
	public unsafe bool hasRange() {
		bool s = GfcClasses.Gfc2Arc2d_hasRange((Gfc2Arc2d*)m_pEntity);
		return s;
	}
	public unsafe NGfc2Intervald getRangePtr() {
		NGfc2Intervald s = new NGfc2Intervald(GfcClasses.Gfc2Arc2d_getRangePtr((Gfc2Arc2d*)m_pEntity), false);
		return s;
	}
	public unsafe int getClockSign() {
		int s = GfcClasses.Gfc2Arc2d_getClockSign((Gfc2Arc2d*)m_pEntity);
		return s;
	}
	public unsafe bool hasClockSign() {
		bool s = GfcClasses.Gfc2Arc2d_hasClockSign((Gfc2Arc2d*)m_pEntity);
		return s;
	}
}
