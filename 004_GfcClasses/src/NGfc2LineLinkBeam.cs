/// <summary>
/// Reads, and for a few fields writes, a native object through the m_pEntity pointer held by the
/// base. Each read casts the pointer to Gfc2LineLinkBeam* and makes one Module1 call. Section,
/// elevations and bars come as int, has and Ptr triples, and beam spans form an indexed list. The
/// parameterless constructor instead gets a new object from Gfc2Native.create and passes true as
/// bOwner. Writes go through Gfc2Native.set with the property named as a string. Properties
/// inherited from NGfc2LinkBeam are read through the same pointer cast to Gfc2LinkBeam*.
/// </summary>
public class NGfc2LineLinkBeam : NGfc2LinkBeam
{
    /// <summary>
    /// Wraps an existing native object. Every accessor casts the pointer without checking, so it
    /// must point to an object that can be used as a Gfc2LineLinkBeam.
    /// </summary>
    public unsafe NGfc2LineLinkBeam(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public unsafe int getSection() { return Module1.mxp((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe bool hasSection() { return Module1.mxq((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe NGfc2Section getSectionPtr() { return new NGfc2Section((void*) Module1.mxr((Gfc2LineLinkBeam*) this. m_pEntity), false); }

    public unsafe int getStartPtTopElev() { return Module1.mxt((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe bool hasStartPtTopElev() { return Module1.mxu((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getStartPtTopElevPtr() { return new NGfc2String((void*) Module1.mxv((Gfc2LineLinkBeam*) this. m_pEntity), false); }

    public unsafe int getEndPtTopElev() { return Module1.mxx((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe bool hasEndPtTopElev() { return Module1.mxy((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getEndPtTopElevPtr() { return new NGfc2String((void*) Module1.mxz((Gfc2LineLinkBeam*) this. m_pEntity), false); }

    public unsafe double getAxisOffset() { return Module1.myb((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe bool hasAxisOffset() { return Module1.myc((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe int getTopHoriBar() { return Module1.mye((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe bool hasTopHoriBar() { return Module1.myf((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getTopHoriBarPtr() { return new NGfc2String((void*) Module1.myg((Gfc2LineLinkBeam*) this. m_pEntity), false); }

    public unsafe int getBottomHoriBar() { return Module1.myi((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe bool hasBottomHoriBar() { return Module1.myj((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getBottomHoriBarPtr() { return new NGfc2String((void*) Module1.myk((Gfc2LineLinkBeam*) this. m_pEntity), false); }

    public unsafe int getSideBar() { return Module1.mym((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe bool hasSideBar() { return Module1.myn((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getSideBarPtr() { return new NGfc2String((void*) Module1.myo((Gfc2LineLinkBeam*) this. m_pEntity), false); }

    public unsafe int getHoopBar() { return Module1.myq((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe bool hasHoopBar() { return Module1.myr((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getHoopBarPtr() { return new NGfc2String((void*) Module1.mys((Gfc2LineLinkBeam*) this. m_pEntity), false); }

    public unsafe int getTieBar() { return Module1.myu((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe bool hasTieBar() { return Module1.myv((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getTieBarPtr() { return new NGfc2String((void*) Module1.myw((Gfc2LineLinkBeam*) this. m_pEntity), false); }

    public unsafe int getLimbCount() { return Module1.myy((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe bool hasLimbCount() { return Module1.myz((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe int getBeamSpansCount() { return Module1.mza((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe void clearBeamSpans() { Module1.mzb((Gfc2LineLinkBeam*) this. m_pEntity); }

    public unsafe int getBeamSpans(int nIndex) { return Module1.mzd((Gfc2LineLinkBeam*) this. m_pEntity, nIndex); }

    /// <summary>
    /// A fresh NGfc2BeamSpan with bOwner false is returned for any index, because nIndex goes
    /// straight to Module1.mze without a check against getBeamSpansCount.
    /// </summary>
    public unsafe NGfc2BeamSpan getBeamSpansPtr(int nIndex) { return new NGfc2BeamSpan((void*) Module1.mze((Gfc2LineLinkBeam*) this. m_pEntity, nIndex), false); }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2LineLinkBeam() : base((void*)Gfc2Native.create("NGfc2LineLinkBeam"), true) { }
    /// <summary>
    /// Only four properties have setters here; the bars, limb count and beam spans can only be read
    /// through this class. The property name is a string literal the compiler cannot check, so a
    /// misspelling could only show up at run time.
    /// </summary>
    public unsafe void setSection(int value) { Gfc2Native.set(m_pEntity, "Section", value); }
    public unsafe void setStartPtTopElev(int value) { Gfc2Native.set(m_pEntity, "StartPtTopElev", value); }
    public unsafe void setEndPtTopElev(int value) { Gfc2Native.set(m_pEntity, "EndPtTopElev", value); }
    /// <summary>
    /// Takes a double to match getAxisOffset, while the other three setters pass an int, like their
    /// getters.
    /// </summary>
    public unsafe void setAxisOffset(double value) { Gfc2Native.set(m_pEntity, "AxisOffset", value); }
};
