/*
 * Describes a native plane by three 3D vectors: X direction, Y direction and position. Each is
 * reachable as an int getter, a has check and an NGfc2Vector3d wrapper, all forwarded to
 * GfcClasses with the pointer cast to Gfc2PlaneInfo*.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2PlaneInfo : Entity {
public unsafe NGfc2PlaneInfo(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getDirX() {
		int s = GfcClasses.Gfc2PlaneInfo_getDirX((Gfc2PlaneInfo*)m_pEntity);
		return s;
	}
	public unsafe bool hasDirX() {
		bool s = GfcClasses.Gfc2PlaneInfo_hasDirX((Gfc2PlaneInfo*)m_pEntity);
		return s;
	}
	/// <summary>
	/// Each Ptr getter builds a fresh NGfc2Vector3d with bOwner false; nothing here checks that the
	/// two directions are perpendicular or of unit length.
	/// </summary>
	public unsafe NGfc2Vector3d getDirXPtr() {
		NGfc2Vector3d s = new NGfc2Vector3d(GfcClasses.Gfc2PlaneInfo_getDirXPtr((Gfc2PlaneInfo*)m_pEntity), false);
		return s;
	}
	public unsafe int getDirY() {
		int s = GfcClasses.Gfc2PlaneInfo_getDirY((Gfc2PlaneInfo*)m_pEntity);
		return s;
	}
	public unsafe bool hasDirY() {
		bool s = GfcClasses.Gfc2PlaneInfo_hasDirY((Gfc2PlaneInfo*)m_pEntity);
		return s;
	}
	public unsafe NGfc2Vector3d getDirYPtr() {
		NGfc2Vector3d s = new NGfc2Vector3d(GfcClasses.Gfc2PlaneInfo_getDirYPtr((Gfc2PlaneInfo*)m_pEntity), false);
		return s;
	}
	public unsafe int getPos() {
		int s = GfcClasses.Gfc2PlaneInfo_getPos((Gfc2PlaneInfo*)m_pEntity);
		return s;
	}
	public unsafe bool hasPos() {
		bool s = GfcClasses.Gfc2PlaneInfo_hasPos((Gfc2PlaneInfo*)m_pEntity);
		return s;
	}
	public unsafe NGfc2Vector3d getPosPtr() {
		NGfc2Vector3d s = new NGfc2Vector3d(GfcClasses.Gfc2PlaneInfo_getPosPtr((Gfc2PlaneInfo*)m_pEntity), false);
		return s;
	}
}
