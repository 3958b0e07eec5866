/*
 * Wraps a native Gfc2Bevel surface and forwards every call to GfcClasses. It exposes a 3D
 * coordinate frame, a height, a V range and a 2D curve. Coordinates, range and curve each come as
 * an int getter, a has check and a wrapper getter, while height is a plain double.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Bevel : NGfc2Surface {
public unsafe NGfc2Bevel(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getCoord() {
		int s = GfcClasses.Gfc2Bevel_getCoord((Gfc2Bevel*)m_pEntity);
		return s;
	}
	public unsafe bool hasCoord() {
		bool s = GfcClasses.Gfc2Bevel_hasCoord((Gfc2Bevel*)m_pEntity);
		return s;
	}
	public unsafe NGfc2Coordinates3d getCoordPtr() {
		NGfc2Coordinates3d s = new NGfc2Coordinates3d(GfcClasses.Gfc2Bevel_getCoordPtr((Gfc2Bevel*)m_pEntity), false);
		return s;
	}
	public unsafe double getHeight() {
		double s = GfcClasses.Gfc2Bevel_getHeight((Gfc2Bevel*)m_pEntity);
		return s;
	}
	public unsafe bool hasHeight() {
		bool s = GfcClasses.Gfc2Bevel_hasHeight((Gfc2Bevel*)m_pEntity);
		return s;
	}
	public unsafe int getRangeV() {
		int s = GfcClasses.Gfc2Bevel_getRangeV((Gfc2Bevel*)m_pEntity);
		return s;
	}
	public unsafe bool hasRangeV() {
		bool s = GfcClasses.Gfc2Bevel_hasRangeV((Gfc2Bevel*)m_pEntity);
		return s;
	}
	public unsafe NGfc2Intervald getRangeVPtr() {
		NGfc2Intervald s = new NGfc2Intervald(GfcClasses.Gfc2Bevel_getRangeVPtr((Gfc2Bevel*)m_pEntity), false);
		return s;
	}
	public unsafe int getCurve() {
		int s = GfcClasses.Gfc2Bevel_getCurve((Gfc2Bevel*)m_pEntity);
		return s;
	}
	public unsafe bool hasCurve() {
		bool s = GfcClasses.Gfc2Bevel_hasCurve((Gfc2Bevel*)m_pEntity);
		return s;
	}
	/// <summary>
	/// The curve always comes back as the base NGfc2Curve2d type, whatever the native curve is, and
	/// that type shows no accessors of its own.
	/// </summary>
	public unsafe NGfc2Curve2d getCurvePtr() {
		NGfc2Curve2d s = new NGfc2Curve2d(GfcClasses.Gfc2Bevel_getCurvePtr((Gfc2Bevel*)m_pEntity), false);
		return s;
	}
}
