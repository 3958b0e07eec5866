/*
 * Wraps a native Gfc2PileCap and is the base of NGfc2FacePileCap. It exposes only the original
 * material, as an int, a has method and an NGfc2String Ptr form, all through Module1.
 */
using System.Runtime.InteropServices;

public class NGfc2PileCap : NGfc2Entity {

	public unsafe NGfc2PileCap(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe int getOriginalMaterial() {
		return Module1.ofb((Gfc2PileCap*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial() {
		return Module1.ofc((Gfc2PileCap*)m_pEntity);
	}
	public unsafe NGfc2String getOriginalMaterialPtr() {
		return new NGfc2String((void*)Module1.ofd((Gfc2PileCap*)m_pEntity), false);
	}
}
