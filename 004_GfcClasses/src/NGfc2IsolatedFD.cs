/*
 * Wraps a native Gfc2IsolatedFD and is the base of NGfc2FaceIsolatedFD. It exposes only the
 * original material, as an int, a has method and an NGfc2String Ptr form, all through Module1.
 */
using System.Runtime.InteropServices;

public class NGfc2IsolatedFD : NGfc2Entity {

	public unsafe NGfc2IsolatedFD(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe int getOriginalMaterial() {
		return Module1.mhx((Gfc2IsolatedFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial() {
		return Module1.mhy((Gfc2IsolatedFD*)m_pEntity);
	}
	public unsafe NGfc2String getOriginalMaterialPtr() {
		return new NGfc2String((void*)Module1.mhz((Gfc2IsolatedFD*)m_pEntity), false);
	}
}
