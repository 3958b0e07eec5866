/*
 * Wraps a native Gfc2FootStep pointer with material, concrete and mortar accessors, and is the
 * base of NGfc2FaceFootStep. Each method casts the m_pEntity pointer held by NGfc2Entity to
 * Gfc2FootStep* and makes a single Module1 call. All six properties follow one pattern: an int
 * getter, a has method whose bool is marshaled as one byte, and a Ptr form that wraps the result
 * in NGfc2String.
 */
using System.Runtime.InteropServices;

public class NGfc2FootStep : NGfc2Entity {

	public unsafe NGfc2FootStep(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity, bOwner) {
	}
	public unsafe int getMaterial() {
		return Module1.liw((Gfc2FootStep*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMaterial() {
		return Module1.lix((Gfc2FootStep*)m_pEntity);
	}
	/// <summary>
	/// Builds a new NGfc2String around the returned pointer with bOwner set to false, and every Ptr
	/// getter below does the same.
	/// </summary>
	public unsafe NGfc2String getMaterialPtr() {
		return new NGfc2String((void*)Module1.liy((Gfc2FootStep*)m_pEntity), false);
	}
	public unsafe int getOriginalMaterial() {
		return Module1.lja((Gfc2FootStep*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasOriginalMaterial() {
		return Module1.ljb((Gfc2FootStep*)m_pEntity);
	}
	public unsafe NGfc2String getOriginalMaterialPtr() {
		return new NGfc2String((void*)Module1.ljc((Gfc2FootStep*)m_pEntity), false);
	}
	public unsafe int getConcGrade() {
		return Module1.lje((Gfc2FootStep*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcGrade() {
		return Module1.ljf((Gfc2FootStep*)m_pEntity);
	}
	public unsafe NGfc2String getConcGradePtr() {
		return new NGfc2String((void*)Module1.ljg((Gfc2FootStep*)m_pEntity), false);
	}
	public unsafe int getConcType() {
		return Module1.lji((Gfc2FootStep*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasConcType() {
		return Module1.ljj((Gfc2FootStep*)m_pEntity);
	}
	public unsafe NGfc2String getConcTypePtr() {
		return new NGfc2String((void*)Module1.ljk((Gfc2FootStep*)m_pEntity), false);
	}
	/// <summary>
	/// Mortar grade and type have the same three-method shape as the concrete pair above but go
	/// through their own Module1 functions.
	/// </summary>
	public unsafe int getMortarGrade() {
		return Module1.ljm((Gfc2FootStep*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMortarGrade() {
		return Module1.ljn((Gfc2FootStep*)m_pEntity);
	}
	public unsafe NGfc2String getMortarGradePtr() {
		return new NGfc2String((void*)Module1.ljo((Gfc2FootStep*)m_pEntity), false);
	}
	public unsafe int getMortarType() {
		return Module1.ljq((Gfc2FootStep*)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMortarType() {
		return Module1.ljr((Gfc2FootStep*)m_pEntity);
	}
	public unsafe NGfc2String getMortarTypePtr() {
		return new NGfc2String((void*)Module1.ljs((Gfc2FootStep*)m_pEntity), false);
	}
}
