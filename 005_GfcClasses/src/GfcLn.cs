/*
 * Managed wrappers over native line-based entities: each class passes the raw entity pointer and
 * owner flag from its constructor to its base class, and answers every query by casting m_pEntity
 * to the matching native struct pointer and calling one static Module1 function. Attributes come
 * in groups: a getter returning int or double, a has method whose bool result carries the one-byte
 * U1 attribute, and for some attributes a Ptr method. The Ptr method wraps the returned native
 * pointer in a new NGfc2Vector2d, NGfc2Vector3d, NGfc2Section or NGfc2String created with bOwner
 * false. None of these classes declares a field, so the only state they read is the inherited
 * m_pEntity.
 */
using System.Runtime.InteropServices;
	/// <summary>
	/// A 3D curve whose start and end points come back as NGfc2Vector3d wrappers, each point also
	/// having an int getter and a has test.
	/// </summary>
	public class NGfc2Line3d: NGfc2Curve3d {

	
	/// <summary>
	/// pEntity is neither checked nor copied here; it and bOwner go straight to NGfc2Curve3d, and
	/// every method below casts that same pointer to Gfc2Line3d*, so the caller must supply a
	/// pointer that really is of that native type.
	/// </summary>
	public unsafe NGfc2Line3d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	/// <summary>
	/// Returns the int from Module1.rza unchanged; hasStartPt is not consulted, so a caller that
	/// needs that answer must call it separately.
	/// </summary>
	public unsafe int getStartPt() {
		int s = Module1.rza((Gfc2Line3d*)m_pEntity);
	return s;
	}
	/// <summary>
	/// The U1 attribute declares the boolean return as a single byte for interop, the same form
	/// used by every has method here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPt() {
		bool s = Module1.rzb((Gfc2Line3d*)m_pEntity);
	return s;
	}
	/// <summary>
	/// Each call builds a new NGfc2Vector3d around the pointer from Module1.rzc, so repeated calls
	/// return distinct wrapper objects; bOwner is passed as false.
	/// </summary>
	public unsafe NGfc2Vector3d getStartPtPtr() {
		NGfc2Vector3d s = new NGfc2Vector3d((void*)Module1.rzc((Gfc2Line3d*)m_pEntity),false);
	return s;
	}
	/// <summary>
	/// Same shape as getStartPt, but read through Module1.rze.
	/// </summary>
	public unsafe int getEndPt() {
		int s = Module1.rze((Gfc2Line3d*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPt() {
		bool s = Module1.rzf((Gfc2Line3d*)m_pEntity);
	return s;
	}
	/// <summary>
	/// The pointer from Module1.rzg is cast to void* and handed on with no test here, so whatever
	/// it is, null included, reaches the NGfc2Vector3d constructor.
	/// </summary>
	public unsafe NGfc2Vector3d getEndPtPtr() {
		NGfc2Vector3d s = new NGfc2Vector3d((void*)Module1.rzg((Gfc2Line3d*)m_pEntity),false);
	return s;
	}
}
	/// <summary>
	/// Arc data on top of NGfc2BaseLineArcInfo: a base point returned as NGfc2Vector2d, double arch
	/// height, half chord length and radius, and a bool DefineByRadius value, each with its own has
	/// test.
	/// </summary>
	public class NGfc2LineArcInfo: NGfc2BaseLineArcInfo {

	
	/// <summary>
	/// Every method below reinterprets pEntity as Gfc2LineArcInfo*, so it must point to that native
	/// type.
	/// </summary>
	public unsafe NGfc2LineArcInfo(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	public unsafe int getBasePoint() {
		int s = Module1.rzj((Gfc2LineArcInfo*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBasePoint() {
		bool s = Module1.rzk((Gfc2LineArcInfo*)m_pEntity);
	return s;
	}
	/// <summary>
	/// Unlike the points of NGfc2Line3d, this point is wrapped as a two-dimensional NGfc2Vector2d,
	/// again with bOwner false and a new wrapper per call.
	/// </summary>
	public unsafe NGfc2Vector2d getBasePointPtr() {
		NGfc2Vector2d s = new NGfc2Vector2d((void*)Module1.rzl((Gfc2LineArcInfo*)m_pEntity),false);
	return s;
	}
	/// <summary>
	/// Double attributes have no Ptr form; the value is returned directly from Module1.rzn.
	/// </summary>
	public unsafe double getArchHeight() {
		double s = Module1.rzn((Gfc2LineArcInfo*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasArchHeight() {
		bool s = Module1.rzo((Gfc2LineArcInfo*)m_pEntity);
	return s;
	}
	/// <summary>
	/// Read through Module1.rzq; no relation to getArchHeight or getRadius is computed on the
	/// managed side.
	/// </summary>
	public unsafe double getHalfChordLength() {
		double s = Module1.rzq((Gfc2LineArcInfo*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHalfChordLength() {
		bool s = Module1.rzr((Gfc2LineArcInfo*)m_pEntity);
	return s;
	}
	public unsafe double getRadius() {
		double s = Module1.rzt((Gfc2LineArcInfo*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasRadius() {
		bool s = Module1.rzu((Gfc2LineArcInfo*)m_pEntity);
	return s;
	}
	/// <summary>
	/// The attribute itself is a bool, so this getter also carries the U1 return attribute; its
	/// value comes from Module1.rzw while hasDefineByRadius uses the separate rzx.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool getDefineByRadius() {
		bool s = Module1.rzw((Gfc2LineArcInfo*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDefineByRadius() {
		bool s = Module1.rzx((Gfc2LineArcInfo*)m_pEntity);
	return s;
	}
}
	/// <summary>
	/// Beam subclass whose section, start and end top elevations and axis offset are read through
	/// Module1 functions saa to san; the section comes back as NGfc2Section and both elevations as
	/// NGfc2String.
	/// </summary>
	public class NGfc2LineBeam: NGfc2Beam {

	
	/// <summary>
	/// The methods below cast pEntity to Gfc2LineBeam*, so it must point to that native type.
	/// </summary>
	public unsafe NGfc2LineBeam(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	public unsafe int getSection() {
		int s = Module1.saa((Gfc2LineBeam*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSection() {
		bool s = Module1.sab((Gfc2LineBeam*)m_pEntity);
	return s;
	}
	/// <summary>
	/// A new NGfc2Section is created on every call around the pointer from Module1.sac, with bOwner
	/// false.
	/// </summary>
	public unsafe NGfc2Section getSectionPtr() {
		NGfc2Section s = new NGfc2Section((void*)Module1.sac((Gfc2LineBeam*)m_pEntity),false);
	return s;
	}
	public unsafe int getStartPtTopElev() {
		int s = Module1.sae((Gfc2LineBeam*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev() {
		bool s = Module1.saf((Gfc2LineBeam*)m_pEntity);
	return s;
	}
	/// <summary>
	/// The elevation is returned as an NGfc2String wrapper, not as a double like getAxisOffset.
	/// </summary>
	public unsafe NGfc2String getStartPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sag((Gfc2LineBeam*)m_pEntity),false);
	return s;
	}
	public unsafe int getEndPtTopElev() {
		int s = Module1.sai((Gfc2LineBeam*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev() {
		bool s = Module1.saj((Gfc2LineBeam*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getEndPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sak((Gfc2LineBeam*)m_pEntity),false);
	return s;
	}
	/// <summary>
	/// The axis offset is a plain double from Module1.sam and has no Ptr accessor.
	/// </summary>
	public unsafe double getAxisOffset() {
		double s = Module1.sam((Gfc2LineBeam*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAxisOffset() {
		bool s = Module1.san((Gfc2LineBeam*)m_pEntity);
	return s;
	}
}
	/// <summary>
	/// Same attribute set as NGfc2LineBeam, on an NGfc2Bedding base and routed through Module1
	/// functions saq to sbd.
	/// </summary>
	public class NGfc2LineBedding: NGfc2Bedding {

	
	/// <summary>
	/// Every method below casts pEntity to Gfc2LineBedding*; nothing here checks that it is one.
	/// </summary>
	public unsafe NGfc2LineBedding(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	public unsafe int getSection() {
		int s = Module1.saq((Gfc2LineBedding*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSection() {
		bool s = Module1.sar((Gfc2LineBedding*)m_pEntity);
	return s;
	}
	/// <summary>
	/// Wraps the pointer from Module1.sas in a new NGfc2Section with bOwner false.
	/// </summary>
	public unsafe NGfc2Section getSectionPtr() {
		NGfc2Section s = new NGfc2Section((void*)Module1.sas((Gfc2LineBedding*)m_pEntity),false);
	return s;
	}
	public unsafe int getStartPtTopElev() {
		int s = Module1.sau((Gfc2LineBedding*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev() {
		bool s = Module1.sav((Gfc2LineBedding*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getStartPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.saw((Gfc2LineBedding*)m_pEntity),false);
	return s;
	}
	public unsafe int getEndPtTopElev() {
		int s = Module1.say((Gfc2LineBedding*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev() {
		bool s = Module1.saz((Gfc2LineBedding*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getEndPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sba((Gfc2LineBedding*)m_pEntity),false);
	return s;
	}
	public unsafe double getAxisOffset() {
		double s = Module1.sbc((Gfc2LineBedding*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAxisOffset() {
		bool s = Module1.sbd((Gfc2LineBedding*)m_pEntity);
	return s;
	}
}
	/// <summary>
	/// Coping counterpart of NGfc2LineBeam: section, start and end top elevations and axis offset,
	/// read through Module1 functions sbg to sbt with the pointer cast to Gfc2LineCoping*.
	/// </summary>
	public class NGfc2LineCoping: NGfc2Coping {

	
	public unsafe NGfc2LineCoping(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	public unsafe int getSection() {
		int s = Module1.sbg((Gfc2LineCoping*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSection() {
		bool s = Module1.sbh((Gfc2LineCoping*)m_pEntity);
	return s;
	}
	public unsafe NGfc2Section getSectionPtr() {
		NGfc2Section s = new NGfc2Section((void*)Module1.sbi((Gfc2LineCoping*)m_pEntity),false);
	return s;
	}
	public unsafe int getStartPtTopElev() {
		int s = Module1.sbk((Gfc2LineCoping*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev() {
		bool s = Module1.sbl((Gfc2LineCoping*)m_pEntity);
	return s;
	}
	/// <summary>
	/// The pointer from Module1.sbm is wrapped unchecked in a fresh NGfc2String with bOwner false.
	/// </summary>
	public unsafe NGfc2String getStartPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sbm((Gfc2LineCoping*)m_pEntity),false);
	return s;
	}
	public unsafe int getEndPtTopElev() {
		int s = Module1.sbo((Gfc2LineCoping*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev() {
		bool s = Module1.sbp((Gfc2LineCoping*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getEndPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sbq((Gfc2LineCoping*)m_pEntity),false);
	return s;
	}
	public unsafe double getAxisOffset() {
		double s = Module1.sbs((Gfc2LineCoping*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAxisOffset() {
		bool s = Module1.sbt((Gfc2LineCoping*)m_pEntity);
	return s;
	}
}
	/// <summary>
	/// Curtain wall with four elevations (bottom and top at each end, all wrapped as NGfc2String)
	/// plus double thickness and axis offset; unlike the beam-like classes it has no section.
	/// </summary>
	public class NGfc2LineCurtainWall: NGfc2CurtainWall {

	
	public unsafe NGfc2LineCurtainWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	/// <summary>
	/// Bottom elevation at the start point, read through Module1.sbw; the top elevation at the same
	/// end uses its own separate calls.
	/// </summary>
	public unsafe int getStartPtBtmElev() {
		int s = Module1.sbw((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtBtmElev() {
		bool s = Module1.sbx((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getStartPtBtmElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sby((Gfc2LineCurtainWall*)m_pEntity),false);
	return s;
	}
	public unsafe int getStartPtTopElev() {
		int s = Module1.sca((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev() {
		bool s = Module1.scb((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getStartPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.scc((Gfc2LineCurtainWall*)m_pEntity),false);
	return s;
	}
	public unsafe int getEndPtBtmElev() {
		int s = Module1.sce((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtBtmElev() {
		bool s = Module1.scf((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getEndPtBtmElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.scg((Gfc2LineCurtainWall*)m_pEntity),false);
	return s;
	}
	public unsafe int getEndPtTopElev() {
		int s = Module1.sci((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev() {
		bool s = Module1.scj((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getEndPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sck((Gfc2LineCurtainWall*)m_pEntity),false);
	return s;
	}
	/// <summary>
	/// Thickness is a plain double from Module1.scm; hasThickness is a separate call.
	/// </summary>
	public unsafe double getThickness() {
		double s = Module1.scm((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasThickness() {
		bool s = Module1.scn((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	public unsafe double getAxisOffset() {
		double s = Module1.scp((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAxisOffset() {
		bool s = Module1.scq((Gfc2LineCurtainWall*)m_pEntity);
	return s;
	}
}
	/// <summary>
	/// Height is a double, while the start and end bottom elevations come back as NGfc2String
	/// wrappers; there is no section or axis offset here.
	/// </summary>
	public class NGfc2LineDado: NGfc2Dado {

	
	public unsafe NGfc2LineDado(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	public unsafe double getHeight() {
		double s = Module1.sct((Gfc2LineDado*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHeight() {
		bool s = Module1.scu((Gfc2LineDado*)m_pEntity);
	return s;
	}
	public unsafe int getStartPtBottomElev() {
		int s = Module1.scw((Gfc2LineDado*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtBottomElev() {
		bool s = Module1.scx((Gfc2LineDado*)m_pEntity);
	return s;
	}
	/// <summary>
	/// Returns a new NGfc2String around the pointer from Module1.scy, created with bOwner false.
	/// </summary>
	public unsafe NGfc2String getStartPtBottomElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.scy((Gfc2LineDado*)m_pEntity),false);
	return s;
	}
	public unsafe int getEndPtBottomElev() {
		int s = Module1.sda((Gfc2LineDado*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtBottomElev() {
		bool s = Module1.sdb((Gfc2LineDado*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getEndPtBottomElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sdc((Gfc2LineDado*)m_pEntity),false);
	return s;
	}
}
	/// <summary>
	/// Eave counterpart of NGfc2LineBeam, reading section, top elevations and axis offset through
	/// Module1 functions sdf to sds with the pointer cast to Gfc2LineEave*.
	/// </summary>
	public class NGfc2LineEave: NGfc2Eave {

	
	public unsafe NGfc2LineEave(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	public unsafe int getSection() {
		int s = Module1.sdf((Gfc2LineEave*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSection() {
		bool s = Module1.sdg((Gfc2LineEave*)m_pEntity);
	return s;
	}
	public unsafe NGfc2Section getSectionPtr() {
		NGfc2Section s = new NGfc2Section((void*)Module1.sdh((Gfc2LineEave*)m_pEntity),false);
	return s;
	}
	public unsafe int getStartPtTopElev() {
		int s = Module1.sdj((Gfc2LineEave*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev() {
		bool s = Module1.sdk((Gfc2LineEave*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getStartPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sdl((Gfc2LineEave*)m_pEntity),false);
	return s;
	}
	public unsafe int getEndPtTopElev() {
		int s = Module1.sdn((Gfc2LineEave*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev() {
		bool s = Module1.sdo((Gfc2LineEave*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getEndPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sdp((Gfc2LineEave*)m_pEntity),false);
	return s;
	}
	public unsafe double getAxisOffset() {
		double s = Module1.sdr((Gfc2LineEave*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAxisOffset() {
		bool s = Module1.sds((Gfc2LineEave*)m_pEntity);
	return s;
	}
}
	/// <summary>
	/// Same attribute set again, on NGfc2FDBeam, through Module1 functions sdv to sei with the
	/// pointer cast to Gfc2LineFDBeam*.
	/// </summary>
	public class NGfc2LineFDBeam: NGfc2FDBeam {

	
	public unsafe NGfc2LineFDBeam(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	public unsafe int getSection() {
		int s = Module1.sdv((Gfc2LineFDBeam*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSection() {
		bool s = Module1.sdw((Gfc2LineFDBeam*)m_pEntity);
	return s;
	}
	public unsafe NGfc2Section getSectionPtr() {
		NGfc2Section s = new NGfc2Section((void*)Module1.sdx((Gfc2LineFDBeam*)m_pEntity),false);
	return s;
	}
	public unsafe int getStartPtTopElev() {
		int s = Module1.sdz((Gfc2LineFDBeam*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev() {
		bool s = Module1.sea((Gfc2LineFDBeam*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getStartPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.seb((Gfc2LineFDBeam*)m_pEntity),false);
	return s;
	}
	public unsafe int getEndPtTopElev() {
		int s = Module1.sed((Gfc2LineFDBeam*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev() {
		bool s = Module1.see((Gfc2LineFDBeam*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getEndPtTopElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sef((Gfc2LineFDBeam*)m_pEntity),false);
	return s;
	}
	public unsafe double getAxisOffset() {
		double s = Module1.seh((Gfc2LineFDBeam*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAxisOffset() {
		bool s = Module1.sei((Gfc2LineFDBeam*)m_pEntity);
	return s;
	}
}
	/// <summary>
	/// Carries two separate sections, handrail and parapet, each wrapped as NGfc2Section, plus
	/// double height and distance and bottom elevations at both ends.
	/// </summary>
	public class NGfc2LineHandrail: NGfc2Handrail {

	
	public unsafe NGfc2LineHandrail(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	public unsafe int getHandrailSection() {
		int s = Module1.sel((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHandrailSection() {
		bool s = Module1.sem((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	/// <summary>
	/// Reads through Module1.sen; the parapet section below uses its own call, ser, so the two Ptr
	/// methods return different wrappers.
	/// </summary>
	public unsafe NGfc2Section getHandrailSectionPtr() {
		NGfc2Section s = new NGfc2Section((void*)Module1.sen((Gfc2LineHandrail*)m_pEntity),false);
	return s;
	}
	public unsafe int getParapetSection() {
		int s = Module1.sep((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasParapetSection() {
		bool s = Module1.seq((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	public unsafe NGfc2Section getParapetSectionPtr() {
		NGfc2Section s = new NGfc2Section((void*)Module1.ser((Gfc2LineHandrail*)m_pEntity),false);
	return s;
	}
	public unsafe double getHeight() {
		double s = Module1.seu((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHeight() {
		bool s = Module1.sev((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	/// <summary>
	/// A plain double from Module1.sex, with no Ptr form.
	/// </summary>
	public unsafe double getDistance() {
		double s = Module1.sex((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDistance() {
		bool s = Module1.sey((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	public unsafe int getStartPtBottomElev() {
		int s = Module1.sfa((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartPtBottomElev() {
		bool s = Module1.sfb((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getStartPtBottomElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sfc((Gfc2LineHandrail*)m_pEntity),false);
	return s;
	}
	public unsafe int getEndPtBottomElev() {
		int s = Module1.sfe((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEndPtBottomElev() {
		bool s = Module1.sff((Gfc2LineHandrail*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getEndPtBottomElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.sfg((Gfc2LineHandrail*)m_pEntity),false);
	return s;
	}
}
	/// <summary>
	/// Adds only a double thickness and its has test to NGfc2InsulatingLayer.
	/// </summary>
	public class NGfc2LineInsulatingLayer: NGfc2InsulatingLayer {

	
	public unsafe NGfc2LineInsulatingLayer(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	/// <summary>
	/// Casts m_pEntity to Gfc2LineInsulatingLayer* and returns the double from Module1.sfj.
	/// </summary>
	public unsafe double getThickness() {
		double s = Module1.sfj((Gfc2LineInsulatingLayer*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasThickness() {
		bool s = Module1.sfk((Gfc2LineInsulatingLayer*)m_pEntity);
	return s;
	}
}
