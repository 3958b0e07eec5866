/// <summary>
/// Exposes members of native entities to managed code through thin wrapper classes. Each wrapper
/// holds the inherited m_pEntity pointer, casts it to the matching native struct pointer and passes
/// it to one static Module1 function per member. Scalar and flag getters return that function's
/// result unchanged, while each Ptr getter wraps the returned pointer in a new wrapper built with
/// bOwner false. Most members come as a getX/hasX pair, and the classes holding edge infos add a
/// count, a clear call and two indexed getters. Every constructor only forwards pEntity and bOwner
/// to its base, so all pointer state lives in the base types.
/// </summary>
public class NGfc2Ellipse3d : NGfc2Curve3d {
    public unsafe NGfc2Ellipse3d(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    /// <summary>
    /// Returns the int from Module1.qho as is; the wrapped form of the same member is obtained
    /// through getEllipsePtr, which calls a different Module1 function.
    /// </summary>
    public unsafe int getEllipse() {
        int s =Module1.qho((Gfc2Ellipse3d*)m_pEntity);
        return s;
    }
    /// <summary>
    /// The U1 marshalling attribute makes the bool cross the interop boundary as a single byte, the
    /// same on every has and bool getter in this file.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasEllipse() {
        bool s =Module1.qhp((Gfc2Ellipse3d*)m_pEntity);
        return s;
    }
    public unsafe NGfc2Ellipse2d getEllipsePtr() {
        // A new NGfc2Ellipse2d is created on each call, so two calls give two distinct managed
        // objects even if Module1.qhq returns the same pointer both times.
        NGfc2Ellipse2d s = new NGfc2Ellipse2d((void*)Module1.qhq((Gfc2Ellipse3d*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Like getEllipse, this returns a plain int from its own Module1 call, separate from the
    /// NGfc2PlaneInfo wrapper that getPlanePtr builds.
    /// </summary>
    public unsafe int getPlane() {
        int s =Module1.qhs((Gfc2Ellipse3d*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasPlane() {
        bool s =Module1.qht((Gfc2Ellipse3d*)m_pEntity);
        return s;
    }
    public unsafe NGfc2PlaneInfo getPlanePtr() {
        // The wrapper receives bOwner false, the same flag value every Ptr getter in this file
        // passes.
        NGfc2PlaneInfo s = new NGfc2PlaneInfo((void*)Module1.qhu((Gfc2Ellipse3d*)m_pEntity), false);
        return s;
    }
}
/// <summary>
/// Edge info with a working face width and a slope factor, each a double paired with a presence
/// flag; it is the element type that getEdgeInfosPtr returns for both NGfc2ExcavatedEarth and
/// NGfc2ExcavatedEarthBackfill.
/// </summary>
public class NGfc2SlopeFactorEdgeInfo : NGfc2EdgeInfo {
    public unsafe NGfc2SlopeFactorEdgeInfo(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    /// <summary>
    /// This does not consult hasWorkingFaceWidth; the value and the flag come from two separate
    /// Module1 calls, so the caller decides whether to check the flag first.
    /// </summary>
    public unsafe double getWorkingFaceWidth() {
        double s =Module1.uim((Gfc2SlopeFactorEdgeInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasWorkingFaceWidth() {
        bool s =Module1.uin((Gfc2SlopeFactorEdgeInfo*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Returns the double from Module1.uip with no conversion or range check in managed code.
    /// </summary>
    public unsafe double getSlopeFactor() {
        double s =Module1.uip((Gfc2SlopeFactorEdgeInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasSlopeFactor() {
        bool s =Module1.uiq((Gfc2SlopeFactorEdgeInfo*)m_pEntity);
        return s;
    }
}
/// <summary>
/// Extends NGfc2Earth with depth, working face width and slope factor as doubles, bottom and top
/// elevations as int plus NGfc2String forms, and an indexed list of NGfc2SlopeFactorEdgeInfo, all
/// read through Module1 functions from qic to qiw.
/// </summary>
public class NGfc2ExcavatedEarth : NGfc2Earth {
    public unsafe NGfc2ExcavatedEarth(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    /// <summary>
    /// Each double getter here is independent of its has partner; for example getDepth calls qic
    /// while hasDepth calls qid.
    /// </summary>
    public unsafe double getDepth() {
        double s =Module1.qic((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasDepth() {
        bool s =Module1.qid((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    public unsafe double getWorkingFaceWidth() {
        double s =Module1.qif((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasWorkingFaceWidth() {
        bool s =Module1.qig((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    public unsafe double getSlopeFactor() {
        double s =Module1.qii((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasSlopeFactor() {
        bool s =Module1.qij((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    /// <summary>
    /// The elevation is offered twice: as the int returned by qil and, through getBottomElevPtr, as
    /// an NGfc2String wrapper around the pointer from qin.
    /// </summary>
    public unsafe int getBottomElev() {
        int s =Module1.qil((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasBottomElev() {
        bool s =Module1.qim((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getBottomElevPtr() {
        // The NGfc2String is built with bOwner false, like every other wrapper created in this
        // file.
        NGfc2String s = new NGfc2String((void*)Module1.qin((Gfc2ExcavatedEarth*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Top elevation follows the same int-plus-string pattern as the bottom one, using qip, qiq and
    /// qir.
    /// </summary>
    public unsafe int getTopElev() {
        int s =Module1.qip((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasTopElev() {
        bool s =Module1.qiq((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getTopElevPtr() {
        NGfc2String s = new NGfc2String((void*)Module1.qir((Gfc2ExcavatedEarth*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Reports the count from Module1.qis; it is the only size information the shown list accessors
    /// offer a caller looping with nIndex.
    /// </summary>
    public unsafe int getEdgeInfosCount() {
        int s =Module1.qis((Gfc2ExcavatedEarth*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Forwards straight to Module1.qit with no managed bookkeeping; wrappers already returned by
    /// getEdgeInfosPtr keep the pointer they were constructed with.
    /// </summary>
    public unsafe void clearEdgeInfos() { Module1.qit((Gfc2ExcavatedEarth*)m_pEntity); }
    /// <summary>
    /// nIndex goes to Module1.qiv unchanged, so any bound the caller needs comes from its own
    /// check, for instance against getEdgeInfosCount.
    /// </summary>
    public unsafe int getEdgeInfos(int nIndex) {
        int s =Module1.qiv((Gfc2ExcavatedEarth*)m_pEntity, nIndex);
        return s;
    }
    /// <summary>
    /// Calling getEdgeInfosPtr(0) twice yields two separate NGfc2SlopeFactorEdgeInfo objects, so
    /// reference equality between them is false even when they wrap the same native element.
    /// </summary>
    public unsafe NGfc2SlopeFactorEdgeInfo getEdgeInfosPtr(int nIndex) {
        NGfc2SlopeFactorEdgeInfo s = new NGfc2SlopeFactorEdgeInfo((void*)Module1.qiw((Gfc2ExcavatedEarth*)m_pEntity, nIndex), false);
        return s;
    }
}
/// <summary>
/// Same member set as NGfc2ExcavatedEarth except depth, on an NGfc2EarthBackfill base, with every
/// call routed to its own Module1 function from qiz to qjq.
/// </summary>
public class NGfc2ExcavatedEarthBackfill : NGfc2EarthBackfill {
    public unsafe NGfc2ExcavatedEarthBackfill(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe double getWorkingFaceWidth() {
        double s =Module1.qiz((Gfc2ExcavatedEarthBackfill*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasWorkingFaceWidth() {
        bool s =Module1.qja((Gfc2ExcavatedEarthBackfill*)m_pEntity);
        return s;
    }
    public unsafe double getSlopeFactor() {
        double s =Module1.qjc((Gfc2ExcavatedEarthBackfill*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasSlopeFactor() {
        bool s =Module1.qjd((Gfc2ExcavatedEarthBackfill*)m_pEntity);
        return s;
    }
    /// <summary>
    /// As in the earth class, the int form and the NGfc2String form of the bottom elevation come
    /// from different Module1 calls, qjf and qjh.
    /// </summary>
    public unsafe int getBottomElev() {
        int s =Module1.qjf((Gfc2ExcavatedEarthBackfill*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasBottomElev() {
        bool s =Module1.qjg((Gfc2ExcavatedEarthBackfill*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getBottomElevPtr() {
        NGfc2String s = new NGfc2String((void*)Module1.qjh((Gfc2ExcavatedEarthBackfill*)m_pEntity), false);
        return s;
    }
    public unsafe int getTopElev() {
        int s =Module1.qjj((Gfc2ExcavatedEarthBackfill*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasTopElev() {
        bool s =Module1.qjk((Gfc2ExcavatedEarthBackfill*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getTopElevPtr() {
        NGfc2String s = new NGfc2String((void*)Module1.qjl((Gfc2ExcavatedEarthBackfill*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// The count comes from Module1.qjm, separate from the indexed getters below that take nIndex.
    /// </summary>
    public unsafe int getEdgeInfosCount() {
        int s =Module1.qjm((Gfc2ExcavatedEarthBackfill*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Clearing goes through Module1.qjn only; no managed state on this wrapper changes.
    /// </summary>
    public unsafe void clearEdgeInfos() { Module1.qjn((Gfc2ExcavatedEarthBackfill*)m_pEntity); }
    public unsafe int getEdgeInfos(int nIndex) {
        int s =Module1.qjp((Gfc2ExcavatedEarthBackfill*)m_pEntity, nIndex);
        return s;
    }
    /// <summary>
    /// Returns NGfc2SlopeFactorEdgeInfo, the same element wrapper type as the excavated earth list,
    /// built fresh on each call with bOwner false.
    /// </summary>
    public unsafe NGfc2SlopeFactorEdgeInfo getEdgeInfosPtr(int nIndex) {
        NGfc2SlopeFactorEdgeInfo s = new NGfc2SlopeFactorEdgeInfo((void*)Module1.qjq((Gfc2ExcavatedEarthBackfill*)m_pEntity, nIndex), false);
        return s;
    }
}
/// <summary>
/// Declares no members of its own, so a pointer wrapped as this type exposes only what
/// NGfc2EarthBackfillUnit and its bases provide.
/// </summary>
public class NGfc2ExcavatedEarthBackfillUnit : NGfc2EarthBackfillUnit {
    public unsafe NGfc2ExcavatedEarthBackfillUnit(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
}
/// <summary>
/// Extruded body with a coordinate member wrapped as NGfc2Coordinates3d, a length double, and a
/// section wrapped as NGfc2Polygon, all read through Module1 functions from qju to qkd.
/// </summary>
public class NGfc2ExtrudedBody : NGfc2Body {
    public unsafe NGfc2ExtrudedBody(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    /// <summary>
    /// Returns the int from qju; the NGfc2Coordinates3d wrapper comes from getCoordinatePtr
    /// instead.
    /// </summary>
    public unsafe int getCoordinate() {
        int s =Module1.qju((Gfc2ExtrudedBody*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasCoordinate() {
        bool s =Module1.qjv((Gfc2ExtrudedBody*)m_pEntity);
        return s;
    }
    public unsafe NGfc2Coordinates3d getCoordinatePtr() {
        NGfc2Coordinates3d s = new NGfc2Coordinates3d((void*)Module1.qjw((Gfc2ExtrudedBody*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Length has no Ptr form; it is a double read directly from Module1.qjy.
    /// </summary>
    public unsafe double getLength() {
        double s =Module1.qjy((Gfc2ExtrudedBody*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasLength() {
        bool s =Module1.qjz((Gfc2ExtrudedBody*)m_pEntity);
        return s;
    }
    public unsafe int getSection() {
        int s =Module1.qkb((Gfc2ExtrudedBody*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasSection() {
        bool s =Module1.qkc((Gfc2ExtrudedBody*)m_pEntity);
        return s;
    }
    public unsafe NGfc2Polygon getSectionPtr() {
        // The NGfc2Polygon is a fresh wrapper per call, constructed with bOwner false.
        NGfc2Polygon s = new NGfc2Polygon((void*)Module1.qkd((Gfc2ExtrudedBody*)m_pEntity), false);
        return s;
    }
}
/// <summary>
/// Adds a thickness double and its presence flag to NGfc2Apron, read through qkv and qkw.
/// </summary>
public class NGfc2FaceApron : NGfc2Apron {
    public unsafe NGfc2FaceApron(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe double getThickness() {
        double s =Module1.qkv((Gfc2FaceApron*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasThickness() {
        bool s =Module1.qkw((Gfc2FaceApron*)m_pEntity);
        return s;
    }
}
/// <summary>
/// Unlike most classes here it derives directly from braletor.objectbufnet.Entity and adds nothing,
/// serving as the shared base of NGfc2FaceArchInfo and NGfc2FaceConeInfo.
/// </summary>
public class NGfc2FaceInfo : braletor.objectbufnet.Entity {
    public unsafe NGfc2FaceInfo(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
}
/// <summary>
/// Two-dimensional line whose start and end points are each exposed as an int, a presence flag and
/// an NGfc2Vector2d wrapper; getAxialLinePtr of NGfc2FaceArchInfo returns this type.
/// </summary>
public class NGfc2Line2d : NGfc2Curve2d {
    public unsafe NGfc2Line2d(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe int getStartPt() {
        int s =Module1.ryr((Gfc2Line2d*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasStartPt() {
        bool s =Module1.rys((Gfc2Line2d*)m_pEntity);
        return s;
    }
    /// <summary>
    /// A new NGfc2Vector2d is built over the pointer from ryt on each call.
    /// </summary>
    public unsafe NGfc2Vector2d getStartPtPtr() {
        NGfc2Vector2d s = new NGfc2Vector2d((void*)Module1.ryt((Gfc2Line2d*)m_pEntity), false);
        return s;
    }
    public unsafe int getEndPt() {
        int s =Module1.ryv((Gfc2Line2d*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasEndPt() {
        bool s =Module1.ryw((Gfc2Line2d*)m_pEntity);
        return s;
    }
    /// <summary>
    /// The end point wrapper uses ryx, independent of the start point calls.
    /// </summary>
    public unsafe NGfc2Vector2d getEndPtPtr() {
        NGfc2Vector2d s = new NGfc2Vector2d((void*)Module1.ryx((Gfc2Line2d*)m_pEntity), false);
        return s;
    }
}
/// <summary>
/// Face info describing an arch through an axial line wrapped as NGfc2Line2d, height, chord and
/// radius doubles, and a defineByRadius flag, each with a has check.
/// </summary>
public class NGfc2FaceArchInfo : NGfc2FaceInfo {
    public unsafe NGfc2FaceArchInfo(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe int getAxialLine() {
        int s =Module1.qkz((Gfc2FaceArchInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasAxialLine() {
        bool s =Module1.qla((Gfc2FaceArchInfo*)m_pEntity);
        return s;
    }
    public unsafe NGfc2Line2d getAxialLinePtr() {
        // The returned NGfc2Line2d can then be queried for its start and end points through its
        // own Module1 calls.
        NGfc2Line2d s = new NGfc2Line2d((void*)Module1.qlb((Gfc2FaceArchInfo*)m_pEntity), false);
        return s;
    }
    public unsafe double getHeight() {
        double s =Module1.qld((Gfc2FaceArchInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasHeight() {
        bool s =Module1.qle((Gfc2FaceArchInfo*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Chord and radius are read independently from qlg and qlj; no relation between them is
    /// computed or enforced in managed code.
    /// </summary>
    public unsafe double getChord() {
        double s =Module1.qlg((Gfc2FaceArchInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasChord() {
        bool s =Module1.qlh((Gfc2FaceArchInfo*)m_pEntity);
        return s;
    }
    public unsafe double getRadius() {
        double s =Module1.qlj((Gfc2FaceArchInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasRadius() {
        bool s =Module1.qlk((Gfc2FaceArchInfo*)m_pEntity);
        return s;
    }
    /// <summary>
    /// getDefineByRadius returns the stored flag itself, while hasDefineByRadius below reports
    /// presence; both marshal their bool as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool getDefineByRadius() {
        bool s =Module1.qlm((Gfc2FaceArchInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasDefineByRadius() {
        bool s =Module1.qln((Gfc2FaceArchInfo*)m_pEntity);
        return s;
    }
}
/// <summary>
/// Adds thickness, a top elevation in int and NGfc2String forms, and an indexed list of
/// NGfc2BeddingEdgeInfo to NGfc2Bedding.
/// </summary>
public class NGfc2FaceBedding : NGfc2Bedding {
    public unsafe NGfc2FaceBedding(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe double getThickness() {
        double s =Module1.qlq((Gfc2FaceBedding*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasThickness() {
        bool s =Module1.qlr((Gfc2FaceBedding*)m_pEntity);
        return s;
    }
    public unsafe int getTopElev() {
        int s =Module1.qlt((Gfc2FaceBedding*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasTopElev() {
        bool s =Module1.qlu((Gfc2FaceBedding*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getTopElevPtr() {
        NGfc2String s = new NGfc2String((void*)Module1.qlv((Gfc2FaceBedding*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Count from qlw, used by callers to bound nIndex for getEdgeInfos and getEdgeInfosPtr.
    /// </summary>
    public unsafe int getEdgeInfosCount() {
        int s =Module1.qlw((Gfc2FaceBedding*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Forwards to qlx only; previously returned NGfc2BeddingEdgeInfo wrappers are not touched.
    /// </summary>
    public unsafe void clearEdgeInfos() { Module1.qlx((Gfc2FaceBedding*)m_pEntity); }
    public unsafe int getEdgeInfos(int nIndex) {
        int s =Module1.qlz((Gfc2FaceBedding*)m_pEntity, nIndex);
        return s;
    }
    /// <summary>
    /// Each call builds a new NGfc2BeddingEdgeInfo over the pointer from qma with bOwner false.
    /// </summary>
    public unsafe NGfc2BeddingEdgeInfo getEdgeInfosPtr(int nIndex) {
        NGfc2BeddingEdgeInfo s = new NGfc2BeddingEdgeInfo((void*)Module1.qma((Gfc2FaceBedding*)m_pEntity, nIndex), false);
        return s;
    }
}
/// <summary>
/// Adds a thickness double and a top elevation in int and NGfc2String forms to NGfc2Canopy, through
/// qmd to qmi.
/// </summary>
public class NGfc2FaceCanopy : NGfc2Canopy {
    public unsafe NGfc2FaceCanopy(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe double getThickness() {
        double s =Module1.qmd((Gfc2FaceCanopy*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasThickness() {
        bool s =Module1.qme((Gfc2FaceCanopy*)m_pEntity);
        return s;
    }
    public unsafe int getTopElev() {
        int s =Module1.qmg((Gfc2FaceCanopy*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasTopElev() {
        bool s =Module1.qmh((Gfc2FaceCanopy*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getTopElevPtr() {
        NGfc2String s = new NGfc2String((void*)Module1.qmi((Gfc2FaceCanopy*)m_pEntity), false);
        return s;
    }
}
/// <summary>
/// Adds only a height double and its presence flag to NGfc2FaceInfo.
/// </summary>
public class NGfc2FaceConeInfo : NGfc2FaceInfo {
    public unsafe NGfc2FaceConeInfo(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe double getHeight() {
        double s =Module1.qml((Gfc2FaceConeInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasHeight() {
        bool s =Module1.qmm((Gfc2FaceConeInfo*)m_pEntity);
        return s;
    }
}
/// <summary>
/// Same thickness and top elevation members as NGfc2FaceCanopy, on an NGfc2Eave base and through
/// its own functions qmp to qmu.
/// </summary>
public class NGfc2FaceEave : NGfc2Eave {
    public unsafe NGfc2FaceEave(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe double getThickness() {
        double s =Module1.qmp((Gfc2FaceEave*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasThickness() {
        bool s =Module1.qmq((Gfc2FaceEave*)m_pEntity);
        return s;
    }
    public unsafe int getTopElev() {
        int s =Module1.qms((Gfc2FaceEave*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasTopElev() {
        bool s =Module1.qmt((Gfc2FaceEave*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getTopElevPtr() {
        NGfc2String s = new NGfc2String((void*)Module1.qmu((Gfc2FaceEave*)m_pEntity), false);
        return s;
    }
}
/// <summary>
/// Flight with height, step height and thickness doubles and their flags; NGfc2FaceFlight inherits
/// these getters, which keep casting the shared m_pEntity to Gfc2Flight.
/// </summary>
public class NGfc2Flight : NGfc2Entity {
    public unsafe NGfc2Flight(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe double getHeight() {
        double s =Module1.ric((Gfc2Flight*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasHeight() {
        bool s =Module1.rid((Gfc2Flight*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Step height is read from rif on its own; it is not derived from getHeight in managed code.
    /// </summary>
    public unsafe double getStepHeight() {
        double s =Module1.rif((Gfc2Flight*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasStepHeight() {
        bool s =Module1.rig((Gfc2Flight*)m_pEntity);
        return s;
    }
    public unsafe double getThickness() {
        double s =Module1.rii((Gfc2Flight*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasThickness() {
        bool s =Module1.rij((Gfc2Flight*)m_pEntity);
        return s;
    }
}
/// <summary>
/// Edge info carrying a single bool, isStartEdge, and its presence flag; it is the element type of
/// the NGfc2FaceFlight edge list.
/// </summary>
public class NGfc2RecStairsStartEdgeInfo : NGfc2EdgeInfo {
    public unsafe NGfc2RecStairsStartEdgeInfo(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    /// <summary>
    /// getIsStartEdge returns the flag value from twk, separate from hasIsStartEdge, which reports
    /// presence through twl.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool getIsStartEdge() {
        bool s =Module1.twk((Gfc2RecStairsStartEdgeInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasIsStartEdge() {
        bool s =Module1.twl((Gfc2RecStairsStartEdgeInfo*)m_pEntity);
        return s;
    }
}
/// <summary>
/// Extends NGfc2Flight with a bottom elevation in int and NGfc2String forms and an indexed list of
/// NGfc2RecStairsStartEdgeInfo, casting the same m_pEntity to Gfc2FaceFlight for its own calls.
/// </summary>
public class NGfc2FaceFlight : NGfc2Flight {
    public unsafe NGfc2FaceFlight(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe int getBottomElev() {
        int s =Module1.qmx((Gfc2FaceFlight*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasBottomElev() {
        bool s =Module1.qmy((Gfc2FaceFlight*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getBottomElevPtr() {
        NGfc2String s = new NGfc2String((void*)Module1.qmz((Gfc2FaceFlight*)m_pEntity), false);
        return s;
    }
    public unsafe int getEdgeInfosCount() {
        int s =Module1.qna((Gfc2FaceFlight*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Forwards to qnb; the inherited height, step height and thickness getters are unaffected in
    /// managed code.
    /// </summary>
    public unsafe void clearEdgeInfos() { Module1.qnb((Gfc2FaceFlight*)m_pEntity); }
    public unsafe int getEdgeInfos(int nIndex) {
        int s =Module1.qnd((Gfc2FaceFlight*)m_pEntity, nIndex);
        return s;
    }
    /// <summary>
    /// Wraps the pointer from qne in a new NGfc2RecStairsStartEdgeInfo each call, with bOwner
    /// false.
    /// </summary>
    public unsafe NGfc2RecStairsStartEdgeInfo getEdgeInfosPtr(int nIndex) {
        NGfc2RecStairsStartEdgeInfo s = new NGfc2RecStairsStartEdgeInfo((void*)Module1.qne((Gfc2FaceFlight*)m_pEntity, nIndex), false);
        return s;
    }
}
/// <summary>
/// Adds no members; it exists as the base that NGfc2FaceFloorArea extends.
/// </summary>
public class NGfc2FloorArea : NGfc2Entity {
    public unsafe NGfc2FloorArea(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
}
/// <summary>
/// Only member set is the bottom elevation, as an int, a presence flag and an NGfc2String wrapper,
/// through qnh to qnj.
/// </summary>
public class NGfc2FaceFloorArea : NGfc2FloorArea {
    public unsafe NGfc2FaceFloorArea(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe int getBottomElev() {
        int s =Module1.qnh((Gfc2FaceFloorArea*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasBottomElev() {
        bool s =Module1.qni((Gfc2FaceFloorArea*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getBottomElevPtr() {
        NGfc2String s = new NGfc2String((void*)Module1.qnj((Gfc2FaceFloorArea*)m_pEntity), false);
        return s;
    }
}
/// <summary>
/// Adds no members; it is the base of NGfc2FaceFloorFinish.
/// </summary>
public class NGfc2FloorFinish : NGfc2Entity {
    public unsafe NGfc2FloorFinish(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
}
/// <summary>
/// Edge info holding a waterproof height double and its flag; it is the element type of the
/// NGfc2FaceFloorFinish edge list.
/// </summary>
public class NGfc2FloorFinishEdgeInfo : NGfc2EdgeInfo {
    public unsafe NGfc2FloorFinishEdgeInfo(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe double getWaterProofHeight() {
        double s =Module1.rjo((Gfc2FloorFinishEdgeInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasWaterProofHeight() {
        bool s =Module1.rjp((Gfc2FloorFinishEdgeInfo*)m_pEntity);
        return s;
    }
}
/// <summary>
/// Adds thickness, a top elevation in int and NGfc2String forms, and an indexed list of
/// NGfc2FloorFinishEdgeInfo to NGfc2FloorFinish, through qnm to qnw.
/// </summary>
public class NGfc2FaceFloorFinish : NGfc2FloorFinish {
    public unsafe NGfc2FaceFloorFinish(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    public unsafe double getThickness() {
        double s =Module1.qnm((Gfc2FaceFloorFinish*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasThickness() {
        bool s =Module1.qnn((Gfc2FaceFloorFinish*)m_pEntity);
        return s;
    }
    public unsafe int getTopElev() {
        int s =Module1.qnp((Gfc2FaceFloorFinish*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasTopElev() {
        bool s =Module1.qnq((Gfc2FaceFloorFinish*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getTopElevPtr() {
        NGfc2String s = new NGfc2String((void*)Module1.qnr((Gfc2FaceFloorFinish*)m_pEntity), false);
        return s;
    }
    public unsafe int getEdgeInfosCount() {
        int s =Module1.qns((Gfc2FaceFloorFinish*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Forwards to qnt with no managed side effects on this wrapper.
    /// </summary>
    public unsafe void clearEdgeInfos() { Module1.qnt((Gfc2FaceFloorFinish*)m_pEntity); }
    public unsafe int getEdgeInfos(int nIndex) {
        int s =Module1.qnv((Gfc2FaceFloorFinish*)m_pEntity, nIndex);
        return s;
    }
    /// <summary>
    /// A new NGfc2FloorFinishEdgeInfo is made per call, so callers should not rely on reference
    /// identity between results.
    /// </summary>
    public unsafe NGfc2FloorFinishEdgeInfo getEdgeInfosPtr(int nIndex) {
        NGfc2FloorFinishEdgeInfo s = new NGfc2FloorFinishEdgeInfo((void*)Module1.qnw((Gfc2FaceFloorFinish*)m_pEntity, nIndex), false);
        return s;
    }
}
/// <summary>
/// Adds no members beyond its NGfc2Entity base.
/// </summary>
public class NGfc2FootStep : NGfc2Entity {
    public unsafe NGfc2FootStep(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
}
/// <summary>
/// Edge info holding only a step width double and its presence flag, read through rjt and rju.
/// </summary>
public class NGfc2FootStepEdgeInfo : NGfc2EdgeInfo {
    public unsafe NGfc2FootStepEdgeInfo(void* pEntity, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) {}
    /// <summary>
    /// Returns the double from rjt unchanged and independent of hasStepWidth.
    /// </summary>
    public unsafe double getStepWidth() {
        double s =Module1.rjt((Gfc2FootStepEdgeInfo*)m_pEntity);
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool hasStepWidth() {
        bool s =Module1.rju((Gfc2FootStepEdgeInfo*)m_pEntity);
        return s;
    }
}
