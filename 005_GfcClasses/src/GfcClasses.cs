/// <summary>
/// Wraps native entity objects in managed classes, each keeping an inherited pointer m_pEntity that
/// every accessor casts to the matching native struct and passes to a static GfcClasses_cs
/// function. A scalar field is exposed as a get/has pair. A field that refers to another entity
/// also gets a Ptr variant, which wraps the returned pointer in a new wrapper with the owner flag
/// false. A repeated field gets a count, a clear, an indexed get and an indexed Ptr. Nothing is
/// cached on the managed side, so every read reflects native state at call time. Classes without
/// members only add a typed step to the inheritance chain.
/// </summary>
public class NGfc2PointTieColumn : NGfc2TieColumn {
	/// <summary>
	/// Forwards the raw pointer and owner flag unchanged. The pointer casts in the accessors are
	/// unchecked, so pEntity must point at a native object of the type they cast to.
	/// </summary>
	public unsafe NGfc2PointTieColumn(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	/// <summary>
	/// Returns the native int for the section field; the referenced section object itself comes
	/// from getSectionPtr. Nothing here handles an unset field, so check hasSection first.
	/// </summary>
	public unsafe int getSection() {
		int s = GfcClasses_cs.Gfc2PointTieColumn_GetSection((Gfc2PointTieColumn*)m_pEntity);
		return s;
	}

	public unsafe bool hasSection() {
		bool s = GfcClasses_cs.Gfc2PointTieColumn_HasSection((Gfc2PointTieColumn*)m_pEntity);
		return s;
	}

	/// <summary>
	/// A new wrapper is built on every call with the owner flag false, so two calls give two
	/// distinct managed objects, and neither one was handed ownership.
	/// </summary>
	public unsafe NGfc2Section getSectionPtr() {
		NGfc2Section s = new NGfc2Section(GfcClasses_cs.Gfc2PointTieColumn_GetSectionPtr((Gfc2PointTieColumn*)m_pEntity), false);
		return s;
	}

	/// <summary>
	/// Top elevation is reached through three separate native calls: an int here, presence through
	/// hasTopElev and an NGfc2String through getTopElevPtr.
	/// </summary>
	public unsafe int getTopElev() {
		int s = GfcClasses_cs.Gfc2PointTieColumn_GetTopElev((Gfc2PointTieColumn*)m_pEntity);
		return s;
	}

	public unsafe bool hasTopElev() {
		bool s = GfcClasses_cs.Gfc2PointTieColumn_HasTopElev((Gfc2PointTieColumn*)m_pEntity);
		return s;
	}

	public unsafe NGfc2String getTopElevPtr() {
		NGfc2String s = new NGfc2String(GfcClasses_cs.Gfc2PointTieColumn_GetTopElevPtr((Gfc2PointTieColumn*)m_pEntity), false);
		return s;
	}

	/// <summary>
	/// Mirrors the TopElev trio for the bottom value; the int and the string wrapper are read
	/// independently, each at call time.
	/// </summary>
	public unsafe int getBottomElev() {
		int s = GfcClasses_cs.Gfc2PointTieColumn_GetBottomElev((Gfc2PointTieColumn*)m_pEntity);
		return s;
	}

	public unsafe bool hasBottomElev() {
		bool s = GfcClasses_cs.Gfc2PointTieColumn_HasBottomElev((Gfc2PointTieColumn*)m_pEntity);
		return s;
	}

	public unsafe NGfc2String getBottomElevPtr() {
		NGfc2String s = new NGfc2String(GfcClasses_cs.Gfc2PointTieColumn_GetBottomElevPtr((Gfc2PointTieColumn*)m_pEntity), false);
		return s;
	}
}

/// <summary>
/// Adds no members of its own, so a window-typed wrapper gets all its behaviour from NGfc2Entity
/// while NGfc2PointWindow builds on it.
/// </summary>
public class NGfc2Window : NGfc2Entity {
	public unsafe NGfc2Window(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}
}

/// <summary>
/// Apart from the section, every window field is a double or a bool read by value, so only the
/// section has a Ptr form.
/// </summary>
public class NGfc2PointWindow : NGfc2Window {
	public unsafe NGfc2PointWindow(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getSection() {
		int s = GfcClasses_cs.Gfc2PointWindow_GetSection((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe bool hasSection() {
		bool s = GfcClasses_cs.Gfc2PointWindow_HasSection((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe NGfc2Section getSectionPtr() {
		NGfc2Section s = new NGfc2Section(GfcClasses_cs.Gfc2PointWindow_GetSectionPtr((Gfc2PointWindow*)m_pEntity), false);
		return s;
	}

	/// <summary>
	/// The double is copied out by value, so nothing returned here refers to native memory once the
	/// call returns.
	/// </summary>
	public unsafe double getFrameThickness() {
		double s = GfcClasses_cs.Gfc2PointWindow_GetFrameThickness((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe bool hasFrameThickness() {
		bool s = GfcClasses_cs.Gfc2PointWindow_HasFrameThickness((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe double getFrameOffset() {
		double s = GfcClasses_cs.Gfc2PointWindow_GetFrameOffset((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe bool hasFrameOffset() {
		bool s = GfcClasses_cs.Gfc2PointWindow_HasFrameOffset((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe double getFillingWidth() {
		double s = GfcClasses_cs.Gfc2PointWindow_GetFillingWidth((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe bool hasFillingWidth() {
		bool s = GfcClasses_cs.Gfc2PointWindow_HasFillingWidth((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe double getFillingHeight() {
		double s = GfcClasses_cs.Gfc2PointWindow_GetFillingHeight((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe bool hasFillingHeight() {
		bool s = GfcClasses_cs.Gfc2PointWindow_HasFillingHeight((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe double getAboveFloorHeight() {
		double s = GfcClasses_cs.Gfc2PointWindow_GetAboveFloorHeight((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe bool hasAboveFloorHeight() {
		bool s = GfcClasses_cs.Gfc2PointWindow_HasAboveFloorHeight((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	/// <summary>
	/// This bool still has its own hasObliqueWithWall, because a false from this getter cannot by
	/// itself tell an unset field from one stored as false.
	/// </summary>
	public unsafe bool getObliqueWithWall() {
		bool s = GfcClasses_cs.Gfc2PointWindow_GetObliqueWithWall((Gfc2PointWindow*)m_pEntity);
		return s;
	}

	public unsafe bool hasObliqueWithWall() {
		bool s = GfcClasses_cs.Gfc2PointWindow_HasObliqueWithWall((Gfc2PointWindow*)m_pEntity);
		return s;
	}
}

/// <summary>
/// Carries a reference axis through two separate fields, RefAxisNo, which also has a string Ptr
/// form, and RefAxisIndex, which is int only, plus an angle read by value.
/// </summary>
public class NGfc2PolarAngleAssitAxis : NGfc2AssitAxis {
	public unsafe NGfc2PolarAngleAssitAxis(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getRefAxisNo() {
		int s = GfcClasses_cs.Gfc2PolarAngleAssitAxis_GetRefAxisNo((Gfc2PolarAngleAssitAxis*)m_pEntity);
		return s;
	}

	public unsafe bool hasRefAxisNo() {
		bool s = GfcClasses_cs.Gfc2PolarAngleAssitAxis_HasRefAxisNo((Gfc2PolarAngleAssitAxis*)m_pEntity);
		return s;
	}

	public unsafe NGfc2String getRefAxisNoPtr() {
		NGfc2String s = new NGfc2String(GfcClasses_cs.Gfc2PolarAngleAssitAxis_GetRefAxisNoPtr((Gfc2PolarAngleAssitAxis*)m_pEntity), false);
		return s;
	}

	/// <summary>
	/// No unit conversion happens here; the double is returned exactly as the native call gives it.
	/// </summary>
	public unsafe double getAngle() {
		double s = GfcClasses_cs.Gfc2PolarAngleAssitAxis_GetAngle((Gfc2PolarAngleAssitAxis*)m_pEntity);
		return s;
	}

	public unsafe bool hasAngle() {
		bool s = GfcClasses_cs.Gfc2PolarAngleAssitAxis_HasAngle((Gfc2PolarAngleAssitAxis*)m_pEntity);
		return s;
	}

	public unsafe int getRefAxisIndex() {
		int s = GfcClasses_cs.Gfc2PolarAngleAssitAxis_GetRefAxisIndex((Gfc2PolarAngleAssitAxis*)m_pEntity);
		return s;
	}

	public unsafe bool hasRefAxisIndex() {
		bool s = GfcClasses_cs.Gfc2PolarAngleAssitAxis_HasRefAxisIndex((Gfc2PolarAngleAssitAxis*)m_pEntity);
		return s;
	}
}

/// <summary>
/// Holds an insert point, a start radius, a clockwise flag and two repeated lists, XKJ and ZJS,
/// each with its own count, clear, indexed get and indexed Ptr.
/// </summary>
public class NGfc2PolarAxisGrid : NGfc2AxisGrid {
	public unsafe NGfc2PolarAxisGrid(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getInsertPt() {
		int s = GfcClasses_cs.Gfc2PolarAxisGrid_GetInsertPt((Gfc2PolarAxisGrid*)m_pEntity);
		return s;
	}

	public unsafe bool hasInsertPt() {
		bool s = GfcClasses_cs.Gfc2PolarAxisGrid_HasInsertPt((Gfc2PolarAxisGrid*)m_pEntity);
		return s;
	}

	/// <summary>
	/// The insert point is wrapped as NGfc2Vector2d with the owner flag false, and a new wrapper is
	/// made on every call.
	/// </summary>
	public unsafe NGfc2Vector2d getInsertPtPtr() {
		NGfc2Vector2d s = new NGfc2Vector2d(GfcClasses_cs.Gfc2PolarAxisGrid_GetInsertPtPtr((Gfc2PolarAxisGrid*)m_pEntity), false);
		return s;
	}

	public unsafe double getStartRadius() {
		double s = GfcClasses_cs.Gfc2PolarAxisGrid_GetStartRadius((Gfc2PolarAxisGrid*)m_pEntity);
		return s;
	}

	public unsafe bool hasStartRadius() {
		bool s = GfcClasses_cs.Gfc2PolarAxisGrid_HasStartRadius((Gfc2PolarAxisGrid*)m_pEntity);
		return s;
	}

	public unsafe bool getClockwise() {
		bool s = GfcClasses_cs.Gfc2PolarAxisGrid_GetClockwise((Gfc2PolarAxisGrid*)m_pEntity);
		return s;
	}

	public unsafe bool hasClockwise() {
		bool s = GfcClasses_cs.Gfc2PolarAxisGrid_HasClockwise((Gfc2PolarAxisGrid*)m_pEntity);
		return s;
	}

	/// <summary>
	/// The count is not stored on the managed side, so read it again after clearXKJ or any other
	/// change to the native list.
	/// </summary>
	public unsafe int getXKJCount() {
		int s = GfcClasses_cs.Gfc2PolarAxisGrid_GetXKJCount((Gfc2PolarAxisGrid*)m_pEntity);
		return s;
	}

	/// <summary>
	/// Mutates the native list in place, so counts or element wrappers obtained before the call no
	/// longer describe the list afterwards.
	/// </summary>
	public unsafe void clearXKJ() {
		GfcClasses_cs.Gfc2PolarAxisGrid_ClearXKJ((Gfc2PolarAxisGrid*)m_pEntity);
	}

	/// <summary>
	/// nIndex goes to native code unchanged and is not range-checked here, so keep it below
	/// getXKJCount().
	/// </summary>
	public unsafe int getXKJ(int nIndex) {
		int s = GfcClasses_cs.Gfc2PolarAxisGrid_GetXKJ((Gfc2PolarAxisGrid*)m_pEntity, nIndex);
		return s;
	}

	/// <summary>
	/// Each call wraps the element pointer in a fresh NGfc2AxisDataItem with the owner flag false,
	/// using the same nIndex rule as getXKJ.
	/// </summary>
	public unsafe NGfc2AxisDataItem getXKJPtr(int nIndex) {
		NGfc2AxisDataItem s = new NGfc2AxisDataItem(GfcClasses_cs.Gfc2PolarAxisGrid_GetXKJPtr((Gfc2PolarAxisGrid*)m_pEntity, nIndex), false);
		return s;
	}

	/// <summary>
	/// The ZJS list follows the XKJ pattern exactly, but through its own native count, clear and
	/// element calls.
	/// </summary>
	public unsafe int getZJSCount() {
		int s = GfcClasses_cs.Gfc2PolarAxisGrid_GetZJSCount((Gfc2PolarAxisGrid*)m_pEntity);
		return s;
	}

	public unsafe void clearZJS() {
		GfcClasses_cs.Gfc2PolarAxisGrid_ClearZJS((Gfc2PolarAxisGrid*)m_pEntity);
	}

	public unsafe int getZJS(int nIndex) {
		int s = GfcClasses_cs.Gfc2PolarAxisGrid_GetZJS((Gfc2PolarAxisGrid*)m_pEntity, nIndex);
		return s;
	}

	public unsafe NGfc2AxisDataItem getZJSPtr(int nIndex) {
		NGfc2AxisDataItem s = new NGfc2AxisDataItem(GfcClasses_cs.Gfc2PolarAxisGrid_GetZJSPtr((Gfc2PolarAxisGrid*)m_pEntity, nIndex), false);
		return s;
	}
}

/// <summary>
/// Derives straight from braletor.objectbufnet.Entity rather than from an NGfc2 base. It exposes
/// only two int vertex indexes with no Ptr form, so turning them into points is left to the caller.
/// </summary>
public class NGfc2PolyhedralEdge : braletor.objectbufnet.Entity {
	public unsafe NGfc2PolyhedralEdge(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getStartVertexIndex() {
		int s = GfcClasses_cs.Gfc2PolyhedralEdge_GetStartVertexIndex((Gfc2PolyhedralEdge*)m_pEntity);
		return s;
	}

	public unsafe bool hasStartVertexIndex() {
		bool s = GfcClasses_cs.Gfc2PolyhedralEdge_HasStartVertexIndex((Gfc2PolyhedralEdge*)m_pEntity);
		return s;
	}

	public unsafe int getEndVertexIndex() {
		int s = GfcClasses_cs.Gfc2PolyhedralEdge_GetEndVertexIndex((Gfc2PolyhedralEdge*)m_pEntity);
		return s;
	}

	public unsafe bool hasEndVertexIndex() {
		bool s = GfcClasses_cs.Gfc2PolyhedralEdge_HasEndVertexIndex((Gfc2PolyhedralEdge*)m_pEntity);
		return s;
	}
}

/// <summary>
/// getEdgesPtr yields NGfc2PolyhedralEdge wrappers, so walking from a body down to its edges is a
/// chain of indexed Ptr calls through face and loop.
/// </summary>
public class NGfc2PolyhedralLoop : braletor.objectbufnet.Entity {
	public unsafe NGfc2PolyhedralLoop(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getEdgesCount() {
		int s = GfcClasses_cs.Gfc2PolyhedralLoop_GetEdgesCount((Gfc2PolyhedralLoop*)m_pEntity);
		return s;
	}

	public unsafe void clearEdges() {
		GfcClasses_cs.Gfc2PolyhedralLoop_ClearEdges((Gfc2PolyhedralLoop*)m_pEntity);
	}

	/// <summary>
	/// The int and Ptr forms take the same nIndex but come from separate native calls. Neither
	/// checks the index against getEdgesCount().
	/// </summary>
	public unsafe int getEdges(int nIndex) {
		int s = GfcClasses_cs.Gfc2PolyhedralLoop_GetEdges((Gfc2PolyhedralLoop*)m_pEntity, nIndex);
		return s;
	}

	public unsafe NGfc2PolyhedralEdge getEdgesPtr(int nIndex) {
		NGfc2PolyhedralEdge s = new NGfc2PolyhedralEdge(GfcClasses_cs.Gfc2PolyhedralLoop_GetEdgesPtr((Gfc2PolyhedralLoop*)m_pEntity, nIndex), false);
		return s;
	}
}

/// <summary>
/// Besides its list of loops, a face has an optional plane: the int form is guarded by hasPlane,
/// and the Ptr form wraps it as NGfc2PlaneCoef.
/// </summary>
public class NGfc2PolyhedralFace : braletor.objectbufnet.Entity {
	public unsafe NGfc2PolyhedralFace(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getLoopsCount() {
		int s = GfcClasses_cs.Gfc2PolyhedralFace_GetLoopsCount((Gfc2PolyhedralFace*)m_pEntity);
		return s;
	}

	public unsafe void clearLoops() {
		GfcClasses_cs.Gfc2PolyhedralFace_ClearLoops((Gfc2PolyhedralFace*)m_pEntity);
	}

	public unsafe int getLoops(int nIndex) {
		int s = GfcClasses_cs.Gfc2PolyhedralFace_GetLoops((Gfc2PolyhedralFace*)m_pEntity, nIndex);
		return s;
	}

	public unsafe NGfc2PolyhedralLoop getLoopsPtr(int nIndex) {
		NGfc2PolyhedralLoop s = new NGfc2PolyhedralLoop(GfcClasses_cs.Gfc2PolyhedralFace_GetLoopsPtr((Gfc2PolyhedralFace*)m_pEntity, nIndex), false);
		return s;
	}

	public unsafe int getPlane() {
		int s = GfcClasses_cs.Gfc2PolyhedralFace_GetPlane((Gfc2PolyhedralFace*)m_pEntity);
		return s;
	}

	public unsafe bool hasPlane() {
		bool s = GfcClasses_cs.Gfc2PolyhedralFace_HasPlane((Gfc2PolyhedralFace*)m_pEntity);
		return s;
	}

	public unsafe NGfc2PlaneCoef getPlanePtr() {
		NGfc2PlaneCoef s = new NGfc2PlaneCoef(GfcClasses_cs.Gfc2PolyhedralFace_GetPlanePtr((Gfc2PolyhedralFace*)m_pEntity), false);
		return s;
	}
}

/// <summary>
/// Faces and vertexes are two independent lists on the body. To visit every edge, take i below
/// getFacesCount(), then j below getFacesPtr(i).getLoopsCount(), then k below
/// getLoopsPtr(j).getEdgesCount(), and read getEdgesPtr(k).
/// </summary>
public class NGfc2PolyhedronBody : NGfc2Body {
	public unsafe NGfc2PolyhedronBody(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getFacesCount() {
		int s = GfcClasses_cs.Gfc2PolyhedronBody_GetFacesCount((Gfc2PolyhedronBody*)m_pEntity);
		return s;
	}

	public unsafe void clearFaces() {
		GfcClasses_cs.Gfc2PolyhedronBody_ClearFaces((Gfc2PolyhedronBody*)m_pEntity);
	}

	public unsafe int getFaces(int nIndex) {
		int s = GfcClasses_cs.Gfc2PolyhedronBody_GetFaces((Gfc2PolyhedronBody*)m_pEntity, nIndex);
		return s;
	}

	public unsafe NGfc2PolyhedralFace getFacesPtr(int nIndex) {
		NGfc2PolyhedralFace s = new NGfc2PolyhedralFace(GfcClasses_cs.Gfc2PolyhedronBody_GetFacesPtr((Gfc2PolyhedronBody*)m_pEntity, nIndex), false);
		return s;
	}

	public unsafe int getVertexesCount() {
		int s = GfcClasses_cs.Gfc2PolyhedronBody_GetVertexesCount((Gfc2PolyhedronBody*)m_pEntity);
		return s;
	}

	/// <summary>
	/// Empties the native vertex list; vertex counts and wrappers read earlier are stale
	/// afterwards.
	/// </summary>
	public unsafe void clearVertexes() {
		GfcClasses_cs.Gfc2PolyhedronBody_ClearVertexes((Gfc2PolyhedronBody*)m_pEntity);
	}

	public unsafe int getVertexes(int nIndex) {
		int s = GfcClasses_cs.Gfc2PolyhedronBody_GetVertexes((Gfc2PolyhedronBody*)m_pEntity, nIndex);
		return s;
	}

	/// <summary>
	/// Each vertex is wrapped as a new NGfc2Vector3d with the owner flag false; the index is passed
	/// through without a range check.
	/// </summary>
	public unsafe NGfc2Vector3d getVertexesPtr(int nIndex) {
		NGfc2Vector3d s = new NGfc2Vector3d(GfcClasses_cs.Gfc2PolyhedronBody_GetVertexesPtr((Gfc2PolyhedronBody*)m_pEntity, nIndex), false);
		return s;
	}
}

/// <summary>
/// Holds a range, a reversal flag, a surface base, a 3D curve and a tolerance. Range, base and
/// curve each have int, has and Ptr forms, while the reversal flag and tolerance are read by value.
/// </summary>
public class NGfc2PreimageCurve2d : NGfc2Curve2d {
	public unsafe NGfc2PreimageCurve2d(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getRange() {
		int s = GfcClasses_cs.Gfc2PreimageCurve2d_GetRange((Gfc2PreimageCurve2d*)m_pEntity);
		return s;
	}

	public unsafe bool hasRange() {
		bool s = GfcClasses_cs.Gfc2PreimageCurve2d_HasRange((Gfc2PreimageCurve2d*)m_pEntity);
		return s;
	}

	/// <summary>
	/// Wrapped as NGfc2Intervald; the bounds themselves are read through that wrapper, not through
	/// this class.
	/// </summary>
	public unsafe NGfc2Intervald getRangePtr() {
		NGfc2Intervald s = new NGfc2Intervald(GfcClasses_cs.Gfc2PreimageCurve2d_GetRangePtr((Gfc2PreimageCurve2d*)m_pEntity), false);
		return s;
	}

	public unsafe bool getReversed() {
		bool s = GfcClasses_cs.Gfc2PreimageCurve2d_GetReversed((Gfc2PreimageCurve2d*)m_pEntity);
		return s;
	}

	public unsafe bool hasReversed() {
		bool s = GfcClasses_cs.Gfc2PreimageCurve2d_HasReversed((Gfc2PreimageCurve2d*)m_pEntity);
		return s;
	}

	public unsafe int getBase() {
		int s = GfcClasses_cs.Gfc2PreimageCurve2d_GetBase((Gfc2PreimageCurve2d*)m_pEntity);
		return s;
	}

	public unsafe bool hasBase() {
		bool s = GfcClasses_cs.Gfc2PreimageCurve2d_HasBase((Gfc2PreimageCurve2d*)m_pEntity);
		return s;
	}

	/// <summary>
	/// The base is wrapped as NGfc2Surface, a different kind from this class's own NGfc2Curve2d
	/// ancestry, while getCurvePtr yields NGfc2Curve3d.
	/// </summary>
	public unsafe NGfc2Surface getBasePtr() {
		NGfc2Surface s = new NGfc2Surface(GfcClasses_cs.Gfc2PreimageCurve2d_GetBasePtr((Gfc2PreimageCurve2d*)m_pEntity), false);
		return s;
	}

	public unsafe int getCurve() {
		int s = GfcClasses_cs.Gfc2PreimageCurve2d_GetCurve((Gfc2PreimageCurve2d*)m_pEntity);
		return s;
	}

	public unsafe bool hasCurve() {
		bool s = GfcClasses_cs.Gfc2PreimageCurve2d_HasCurve((Gfc2PreimageCurve2d*)m_pEntity);
		return s;
	}

	public unsafe NGfc2Curve3d getCurvePtr() {
		NGfc2Curve3d s = new NGfc2Curve3d(GfcClasses_cs.Gfc2PreimageCurve2d_GetCurvePtr((Gfc2PreimageCurve2d*)m_pEntity), false);
		return s;
	}

	public unsafe double getTolerance() {
		double s = GfcClasses_cs.Gfc2PreimageCurve2d_GetTolerance((Gfc2PreimageCurve2d*)m_pEntity);
		return s;
	}

	public unsafe bool hasTolerance() {
		bool s = GfcClasses_cs.Gfc2PreimageCurve2d_HasTolerance((Gfc2PreimageCurve2d*)m_pEntity);
		return s;
	}
}

/// <summary>
/// Mixes string-backed fields (Code, ProjectType, FDType and ArchiFeature, each with int, has and
/// NGfc2String Ptr forms), an enum, two int floor counts and two doubles.
/// </summary>
public class NGfc2Project : NGfc2Object {
	public unsafe NGfc2Project(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getCode() {
		int s = GfcClasses_cs.Gfc2Project_GetCode((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe bool hasCode() {
		bool s = GfcClasses_cs.Gfc2Project_HasCode((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe NGfc2String getCodePtr() {
		NGfc2String s = new NGfc2String(GfcClasses_cs.Gfc2Project_GetCodePtr((Gfc2Project*)m_pEntity), false);
		return s;
	}

	public unsafe int getProjectType() {
		int s = GfcClasses_cs.Gfc2Project_GetProjectType((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe bool hasProjectType() {
		bool s = GfcClasses_cs.Gfc2Project_HasProjectType((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe NGfc2String getProjectTypePtr() {
		NGfc2String s = new NGfc2String(GfcClasses_cs.Gfc2Project_GetProjectTypePtr((Gfc2Project*)m_pEntity), false);
		return s;
	}

	/// <summary>
	/// The Gfc2StructureType value comes straight from the native call without validation, and a C#
	/// enum can hold values outside its declared members, so such a value would reach the caller
	/// unchanged.
	/// </summary>
	public unsafe Gfc2StructureType getStructureType() {
		Gfc2StructureType s = GfcClasses_cs.Gfc2Project_GetStructureType((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe bool hasStructureType() {
		bool s = GfcClasses_cs.Gfc2Project_HasStructureType((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe int getFDType() {
		int s = GfcClasses_cs.Gfc2Project_GetFDType((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe bool hasFDType() {
		bool s = GfcClasses_cs.Gfc2Project_HasFDType((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe NGfc2String getFDTypePtr() {
		NGfc2String s = new NGfc2String(GfcClasses_cs.Gfc2Project_GetFDTypePtr((Gfc2Project*)m_pEntity), false);
		return s;
	}

	public unsafe int getArchiFeature() {
		int s = GfcClasses_cs.Gfc2Project_GetArchiFeature((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe bool hasArchiFeature() {
		bool s = GfcClasses_cs.Gfc2Project_HasArchiFeature((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe NGfc2String getArchiFeaturePtr() {
		NGfc2String s = new NGfc2String(GfcClasses_cs.Gfc2Project_GetArchiFeaturePtr((Gfc2Project*)m_pEntity), false);
		return s;
	}

	/// <summary>
	/// This int has no Ptr counterpart, unlike getCode; hasBelowGroundFloorCount is the only way to
	/// tell an unset field from a stored value.
	/// </summary>
	public unsafe int getBelowGroundFloorCount() {
		int s = GfcClasses_cs.Gfc2Project_GetBelowGroundFloorCount((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe bool hasBelowGroundFloorCount() {
		bool s = GfcClasses_cs.Gfc2Project_HasBelowGroundFloorCount((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe int getAboveGroundFloorCount() {
		int s = GfcClasses_cs.Gfc2Project_GetAboveGroundFloorCount((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe bool hasAboveGroundFloorCount() {
		bool s = GfcClasses_cs.Gfc2Project_HasAboveGroundFloorCount((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe double getEavesHeight() {
		double s = GfcClasses_cs.Gfc2Project_GetEavesHeight((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe bool hasEavesHeight() {
		bool s = GfcClasses_cs.Gfc2Project_HasEavesHeight((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe double getFloorArea() {
		double s = GfcClasses_cs.Gfc2Project_GetFloorArea((Gfc2Project*)m_pEntity);
		return s;
	}

	public unsafe bool hasFloorArea() {
		bool s = GfcClasses_cs.Gfc2Project_HasFloorArea((Gfc2Project*)m_pEntity);
		return s;
	}
}

/// <summary>
/// Exposes a single repeated field; getHasPropertiesPtr wraps each element as a new, non-owning
/// NGfc2Property.
/// </summary>
public class NGfc2PropertySet : NGfc2Root {
	public unsafe NGfc2PropertySet(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getHasPropertiesCount() {
		int s = GfcClasses_cs.Gfc2PropertySet_GetHasPropertiesCount((Gfc2PropertySet*)m_pEntity);
		return s;
	}

	public unsafe void clearHasProperties() {
		GfcClasses_cs.Gfc2PropertySet_ClearHasProperties((Gfc2PropertySet*)m_pEntity);
	}

	/// <summary>
	/// nIndex reaches the native call unchecked, so keep it below getHasPropertiesCount(), which is
	/// re-read from native state each time.
	/// </summary>
	public unsafe int getHasProperties(int nIndex) {
		int s = GfcClasses_cs.Gfc2PropertySet_GetHasProperties((Gfc2PropertySet*)m_pEntity, nIndex);
		return s;
	}

	public unsafe NGfc2Property getHasPropertiesPtr(int nIndex) {
		NGfc2Property s = new NGfc2Property(GfcClasses_cs.Gfc2PropertySet_GetHasPropertiesPtr((Gfc2PropertySet*)m_pEntity, nIndex), false);
		return s;
	}
}

/// <summary>
/// Width and height are doubles read by value, each guarded by its own has method, on top of
/// whatever NGfc2Section provides.
/// </summary>
public class NGfc2RectangleSection : NGfc2Section {
	public unsafe NGfc2RectangleSection(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe double getWidth() {
		double s = GfcClasses_cs.Gfc2RectangleSection_GetWidth((Gfc2RectangleSection*)m_pEntity);
		return s;
	}

	public unsafe bool hasWidth() {
		bool s = GfcClasses_cs.Gfc2RectangleSection_HasWidth((Gfc2RectangleSection*)m_pEntity);
		return s;
	}

	public unsafe double getHeight() {
		double s = GfcClasses_cs.Gfc2RectangleSection_GetHeight((Gfc2RectangleSection*)m_pEntity);
		return s;
	}

	public unsafe bool hasHeight() {
		bool s = GfcClasses_cs.Gfc2RectangleSection_HasHeight((Gfc2RectangleSection*)m_pEntity);
		return s;
	}
}

/// <summary>
/// Adds no members. It is the common base of the decomposition and connection relation wrappers
/// that follow.
/// </summary>
public class NGfc2RelationShip : NGfc2Root {
	public unsafe NGfc2RelationShip(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}
}

/// <summary>
/// Holds one relating object and a list of related objects, all wrapped as the general NGfc2Object,
/// so callers must know the concrete kind themselves.
/// </summary>
public class NGfc2RelDecomposes : NGfc2RelationShip {
	public unsafe NGfc2RelDecomposes(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getRelatingObject() {
		int s = GfcClasses_cs.Gfc2RelDecomposes_GetRelatingObject((Gfc2RelDecomposes*)m_pEntity);
		return s;
	}

	public unsafe bool hasRelatingObject() {
		bool s = GfcClasses_cs.Gfc2RelDecomposes_HasRelatingObject((Gfc2RelDecomposes*)m_pEntity);
		return s;
	}

	public unsafe NGfc2Object getRelatingObjectPtr() {
		NGfc2Object s = new NGfc2Object(GfcClasses_cs.Gfc2RelDecomposes_GetRelatingObjectPtr((Gfc2RelDecomposes*)m_pEntity), false);
		return s;
	}

	public unsafe int getRelatedObjectsCount() {
		int s = GfcClasses_cs.Gfc2RelDecomposes_GetRelatedObjectsCount((Gfc2RelDecomposes*)m_pEntity);
		return s;
	}

	public unsafe void clearRelatedObjects() {
		GfcClasses_cs.Gfc2RelDecomposes_ClearRelatedObjects((Gfc2RelDecomposes*)m_pEntity);
	}

	public unsafe int getRelatedObjects(int nIndex) {
		int s = GfcClasses_cs.Gfc2RelDecomposes_GetRelatedObjects((Gfc2RelDecomposes*)m_pEntity, nIndex);
		return s;
	}

	/// <summary>
	/// Wraps each related object as a fresh, non-owning NGfc2Object. The index is not checked
	/// against getRelatedObjectsCount().
	/// </summary>
	public unsafe NGfc2Object getRelatedObjectsPtr(int nIndex) {
		NGfc2Object s = new NGfc2Object(GfcClasses_cs.Gfc2RelDecomposes_GetRelatedObjectsPtr((Gfc2RelDecomposes*)m_pEntity, nIndex), false);
		return s;
	}
}

/// <summary>
/// Inherits every RelDecomposes accessor. Those accessors cast to Gfc2RelDecomposes, so they work
/// on this wrapper without separate native entry points.
/// </summary>
public class NGfc2RelAggregates : NGfc2RelDecomposes {
	public unsafe NGfc2RelAggregates(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}
}

public class NGfc2RelConnects : NGfc2RelationShip {
	public unsafe NGfc2RelConnects(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}
}

/// <summary>
/// Declares its own relating-object trio because it sits under NGfc2RelConnects, not
/// NGfc2RelDecomposes. Unlike that class, it has a single related object rather than a list.
/// </summary>
public class NGfc2RelAttach : NGfc2RelConnects {
	public unsafe NGfc2RelAttach(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}

	public unsafe int getRelatingObject() {
		int s = GfcClasses_cs.Gfc2RelAttach_GetRelatingObject((Gfc2RelAttach*)m_pEntity);
		return s;
	}

	public unsafe bool hasRelatingObject() {
		bool s = GfcClasses_cs.Gfc2RelAttach_HasRelatingObject((Gfc2RelAttach*)m_pEntity);
		return s;
	}

	public unsafe NGfc2Object getRelatingObjectPtr() {
		NGfc2Object s = new NGfc2Object(GfcClasses_cs.Gfc2RelAttach_GetRelatingObjectPtr((Gfc2RelAttach*)m_pEntity), false);
		return s;
	}

	public unsafe int getRelatedObject() {
		int s = GfcClasses_cs.Gfc2RelAttach_GetRelatedObject((Gfc2RelAttach*)m_pEntity);
		return s;
	}

	public unsafe bool hasRelatedObject() {
		bool s = GfcClasses_cs.Gfc2RelAttach_HasRelatedObject((Gfc2RelAttach*)m_pEntity);
		return s;
	}

	public unsafe NGfc2Object getRelatedObjectPtr() {
		NGfc2Object s = new NGfc2Object(GfcClasses_cs.Gfc2RelAttach_GetRelatedObjectPtr((Gfc2RelAttach*)m_pEntity), false);
		return s;
	}
}

/// <summary>
/// Adds nothing; all relating and related access goes through the Gfc2RelAttach native functions
/// inherited from NGfc2RelAttach.
/// </summary>
public class NGfc2RelCeilingAttachToRoom : NGfc2RelAttach {
	public unsafe NGfc2RelCeilingAttachToRoom(void* pEntity, bool bOwner) : base(pEntity, bOwner) {
	}
}
