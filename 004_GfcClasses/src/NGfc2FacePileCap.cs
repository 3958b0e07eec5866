/*
 * Adds elevation and height accessors for a native Gfc2FacePileCap to the original-material ones
 * of NGfc2PileCap. Every method casts the base's m_pEntity pointer and makes a single Module1
 * call. Bottom and top elevation each come as an int, a has method and an NGfc2String Ptr form,
 * and height is a double with its has method.
 */
using System.Runtime.InteropServices;

public class NGfc2FacePileCap : NGfc2PileCap {

	public unsafe NGfc2FacePileCap(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe int getBottomElev() {
		return Module1.kkc((Gfc2FacePileCap*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBottomElev() {
		return Module1.kkd((Gfc2FacePileCap*)m_pEntity);
	}
	public unsafe NGfc2String getBottomElevPtr() {
		return new NGfc2String((void*)Module1.kke((Gfc2FacePileCap*)m_pEntity), false);
	}
	public unsafe int getTopElev() {
		return Module1.kkg((Gfc2FacePileCap*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTopElev() {
		return Module1.kkh((Gfc2FacePileCap*)m_pEntity);
	}
	public unsafe NGfc2String getTopElevPtr() {
		return new NGfc2String((void*)Module1.kki((Gfc2FacePileCap*)m_pEntity), false);
	}
	public unsafe double getHeight() {
		return Module1.kkk((Gfc2FacePileCap*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHeight() {
		return Module1.kkl((Gfc2FacePileCap*)m_pEntity);
	}
}
