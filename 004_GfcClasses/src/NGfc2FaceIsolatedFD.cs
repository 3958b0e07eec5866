/*
 * Adds height and elevation accessors for a native Gfc2FaceIsolatedFD, while the original-material
 * accessors come from NGfc2IsolatedFD. Each method casts the base's m_pEntity pointer and makes
 * one Module1 call. Height is a double, and bottom and top elevation each have an int getter, a
 * has method and a Ptr form that wraps the result in NGfc2String.
 */
using System.Runtime.InteropServices;

public class NGfc2FaceIsolatedFD : NGfc2IsolatedFD {

	public unsafe NGfc2FaceIsolatedFD(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe double getHeight() {
		return Module1.kjq((Gfc2FaceIsolatedFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHeight() {
		return Module1.kjr((Gfc2FaceIsolatedFD*)m_pEntity);
	}
	public unsafe int getBottomElev() {
		return Module1.kjt((Gfc2FaceIsolatedFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBottomElev() {
		return Module1.kju((Gfc2FaceIsolatedFD*)m_pEntity);
	}
	public unsafe NGfc2String getBottomElevPtr() {
		return new NGfc2String((void*)Module1.kjv((Gfc2FaceIsolatedFD*)m_pEntity), false);
	}
	public unsafe int getTopElev() {
		return Module1.kjx((Gfc2FaceIsolatedFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTopElev() {
		return Module1.kjy((Gfc2FaceIsolatedFD*)m_pEntity);
	}
	public unsafe NGfc2String getTopElevPtr() {
		return new NGfc2String((void*)Module1.kjz((Gfc2FaceIsolatedFD*)m_pEntity), false);
	}
}
