/*
 * Wraps a native Gfc2Flight pointer and serves as the base of NGfc2FaceFlight, whose own methods
 * cast the same m_pEntity pointer to Gfc2FaceFlight*. Each method here casts the pointer kept by
 * NGfc2Entity to Gfc2Flight* and makes one Module1 call, so no state is kept in this class.
 * Height, step height and thickness are doubles with has methods. Concrete grade, concrete type,
 * material and original material each come as an int getter, a has method and a Ptr form.
 */
using System.Runtime.InteropServices;

public class NGfc2Flight : NGfc2Entity {

	public unsafe NGfc2Flight(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe double getHeight() {
		return Module1.lgi((Gfc2Flight*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHeight() {
		return Module1.lgj((Gfc2Flight*)m_pEntity);
	}
	public unsafe double getStepHeight() {
		return Module1.lgl((Gfc2Flight*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStepHeight() {
		return Module1.lgm((Gfc2Flight*)m_pEntity);
	}
	public unsafe double getThickness() {
		return Module1.lgo((Gfc2Flight*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasThickness() {
		return Module1.lgp((Gfc2Flight*)m_pEntity);
	}
	public unsafe int getConcGrade() {
		return Module1.lgr((Gfc2Flight*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcGrade() {
		return Module1.lgs((Gfc2Flight*)m_pEntity);
	}
	/// <summary>
	/// Ptr getters build a new NGfc2String on every call with bOwner set to false, so repeated
	/// calls give distinct wrapper objects.
	/// </summary>
	public unsafe NGfc2String getConcGradePtr() {
		return new NGfc2String((void*)Module1.lgt((Gfc2Flight*)m_pEntity), false);
	}
	public unsafe int getConcType() {
		return Module1.lgv((Gfc2Flight*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcType() {
		return Module1.lgw((Gfc2Flight*)m_pEntity);
	}
	public unsafe NGfc2String getConcTypePtr() {
		return new NGfc2String((void*)Module1.lgx((Gfc2Flight*)m_pEntity), false);
	}
	public unsafe int getMaterial() {
		return Module1.lgz((Gfc2Flight*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMaterial() {
		return Module1.lha((Gfc2Flight*)m_pEntity);
	}
	public unsafe NGfc2String getMaterialPtr() {
		return new NGfc2String((void*)Module1.lhb((Gfc2Flight*)m_pEntity), false);
	}
	public unsafe int getOriginalMaterial() {
		return Module1.lhd((Gfc2Flight*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial() {
		return Module1.lhe((Gfc2Flight*)m_pEntity);
	}
	public unsafe NGfc2String getOriginalMaterialPtr() {
		return new NGfc2String((void*)Module1.lhf((Gfc2Flight*)m_pEntity), false);
	}
}
