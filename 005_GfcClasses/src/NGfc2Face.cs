/*
 * Extends NGfc2CommonPolygon, so a face has the loop list plus a surface, a 3D box, a
 * same-direction flag and an index. All of these are read through GfcClasses with the pointer cast
 * to Gfc2Face*, while the inherited loop methods cast the same pointer to Gfc2CommonPolygon*.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Face : NGfc2CommonPolygon {
public unsafe NGfc2Face(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getSurface() {
		int s = GfcClasses.Gfc2Face_getSurface((Gfc2Face*)m_pEntity);
		return s;
	}
	public unsafe bool hasSurface() {
		bool s = GfcClasses.Gfc2Face_hasSurface((Gfc2Face*)m_pEntity);
		return s;
	}
	/// <summary>
	/// The surface always comes back as the base NGfc2Surface wrapper, so type-specific readers
	/// such as those on NGfc2Bevel are not available on the returned object.
	/// </summary>
	public unsafe NGfc2Surface getSurfacePtr() {
		NGfc2Surface s = new NGfc2Surface(GfcClasses.Gfc2Face_getSurfacePtr((Gfc2Face*)m_pEntity), false);
		return s;
	}
	public unsafe int getBox() {
		int s = GfcClasses.Gfc2Face_getBox((Gfc2Face*)m_pEntity);
		return s;
	}
	public unsafe bool hasBox() {
		bool s = GfcClasses.Gfc2Face_hasBox((Gfc2Face*)m_pEntity);
		return s;
	}
	public unsafe NGfc2Box3d getBoxPtr() {
		NGfc2Box3d s = new NGfc2Box3d(GfcClasses.Gfc2Face_getBoxPtr((Gfc2Face*)m_pEntity), false);
		return s;
	}
	public unsafe bool getSameDir() {
		bool s = GfcClasses.Gfc2Face_getSameDir((Gfc2Face*)m_pEntity);
		return s;
	}
	public unsafe bool hasSameDir() {
		bool s = GfcClasses.Gfc2Face_hasSameDir((Gfc2Face*)m_pEntity);
		return s;
	}
	public unsafe int getIndex() {
		int s = GfcClasses.Gfc2Face_getIndex((Gfc2Face*)m_pEntity);
		return s;
	}
	public unsafe bool hasIndex() {
		bool s = GfcClasses.Gfc2Face_hasIndex((Gfc2Face*)m_pEntity);
		return s;
	}
}
