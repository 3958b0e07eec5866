/*
 * Wraps a native Gfc2RaftFD and is the base of NGfc2FaceRaftFD, whose own methods cast the same
 * m_pEntity pointer to Gfc2FaceRaftFD*. Each method here casts it to Gfc2RaftFD* and makes one
 * Module1 call. Concrete type, concrete grade, material and original material each come as an int
 * getter, a has method and a Ptr form that wraps the result in a new NGfc2String with bOwner set
 * to false.
 */
using System.Runtime.InteropServices;

public class NGfc2RaftFD : NGfc2Entity {

	public unsafe NGfc2RaftFD(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe int getConcType() {
		return Module1.pjt((Gfc2RaftFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcType() {
		return Module1.pju((Gfc2RaftFD*)m_pEntity);
	}
	public unsafe NGfc2String getConcTypePtr() {
		return new NGfc2String((void*)Module1.pjv((Gfc2RaftFD*)m_pEntity), false);
	}
	public unsafe int getConcGrade() {
		return Module1.pjx((Gfc2RaftFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcGrade() {
		return Module1.pjy((Gfc2RaftFD*)m_pEntity);
	}
	public unsafe NGfc2String getConcGradePtr() {
		return new NGfc2String((void*)Module1.pjz((Gfc2RaftFD*)m_pEntity), false);
	}
	public unsafe int getMaterial() {
		return Module1.pkb((Gfc2RaftFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMaterial() {
		return Module1.pkc((Gfc2RaftFD*)m_pEntity);
	}
	public unsafe NGfc2String getMaterialPtr() {
		return new NGfc2String((void*)Module1.pkd((Gfc2RaftFD*)m_pEntity), false);
	}
	public unsafe int getOriginalMaterial() {
		return Module1.pkf((Gfc2RaftFD*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial() {
		return Module1.pkg((Gfc2RaftFD*)m_pEntity);
	}
	public unsafe NGfc2String getOriginalMaterialPtr() {
		return new NGfc2String((void*)Module1.pkh((Gfc2RaftFD*)m_pEntity), false);
	}
}
