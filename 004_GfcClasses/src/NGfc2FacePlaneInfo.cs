/*
 * Exposes the normal and position of a native Gfc2FacePlaneInfo, extending NGfc2FaceInfo. Each
 * value has an int getter, a has method and a Ptr form that wraps the returned pointer in a new
 * NGfc2Vector3d with bOwner set to false. All of them go through one Module1 call on the cast
 * m_pEntity pointer.
 */
using System.Runtime.InteropServices;

public class NGfc2FacePlaneInfo : NGfc2FaceInfo {

	public unsafe NGfc2FacePlaneInfo(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe int getNormal() {
		return Module1.kko((Gfc2FacePlaneInfo*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasNormal() {
		return Module1.kkp((Gfc2FacePlaneInfo*)m_pEntity);
	}
	public unsafe NGfc2Vector3d getNormalPtr() {
		return new NGfc2Vector3d((void*)Module1.kkq((Gfc2FacePlaneInfo*)m_pEntity), false);
	}
	public unsafe int getPos() {
		return Module1.kks((Gfc2FacePlaneInfo*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasPos() {
		return Module1.kkt((Gfc2FacePlaneInfo*)m_pEntity);
	}
	public unsafe NGfc2Vector3d getPosPtr() {
		return new NGfc2Vector3d((void*)Module1.kku((Gfc2FacePlaneInfo*)m_pEntity), false);
	}
}
