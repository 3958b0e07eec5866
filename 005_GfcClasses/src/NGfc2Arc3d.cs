/*
 * Forwards a native 3D arc's calls to GfcClasses with the pointer cast to Gfc2Arc3d*. The arc is
 * read as a 2D arc plus a plane, and each is offered as a get/has pair and as a wrapper object.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Arc3d : NGfc2Curve3d {
public unsafe NGfc2Arc3d(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getArc() {
		int s = GfcClasses.Gfc2Arc3d_getArc((Gfc2Arc3d*)m_pEntity);
		return s;
	}
	public unsafe bool hasArc() {
		bool s = GfcClasses.Gfc2Arc3d_hasArc((Gfc2Arc3d*)m_pEntity);
		return s;
	}
	/// <summary>
	/// The returned NGfc2Arc2d reads its center, radius and range through that class's own native
	/// calls.
	/// </summary>
	public unsafe NGfc2Arc2d getArcPtr() {
		NGfc2Arc2d s = new NGfc2Arc2d(GfcClasses.Gfc2Arc3d_getArcPtr((Gfc2Arc3d*)m_pEntity), false);
		return s;
	}
	public unsafe int getPlane() {
		int s = GfcClasses.Gfc2Arc3d_getPlane((Gfc2Arc3d*)m_pEntity);
		return s;
	}
	public unsafe bool hasPlane() {
		bool s = GfcClasses.Gfc2Arc3d_hasPlane((Gfc2Arc3d*)m_pEntity);
		return s;
	}
	public unsafe NGfc2PlaneInfo getPlanePtr() {
		NGfc2PlaneInfo s = new NGfc2PlaneInfo(GfcClasses.Gfc2Arc3d_getPlanePtr((Gfc2Arc3d*)m_pEntity), false);
		return s;
	}
}
