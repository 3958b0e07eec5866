/// <summary>
/// Reads values from the native object held in the inherited m_pEntity pointer. Each method other
/// than the constructor casts that pointer to Gfc2LineFDBeam*, passes it to one Module1 function
/// and returns the result either as it is or wrapped. Most properties come as a has/get pair, and
/// several add a Ptr getter that wraps the returned native pointer in an NGfc2Section, NGfc2String
/// or NGfc2BeamSpan built with bOwner false. The class keeps no state of its own and checks
/// nothing, so whether a value is valid is left to the native side and the caller. The beam-span
/// methods form an indexed list with a count, a clear and two indexed reads.
/// </summary>
public class NGfc2LineFDBeam : NGfc2FDBeam
{
    /// <summary>
    /// Hands both arguments to the base unchanged. Every accessor later casts the pointer to
    /// Gfc2LineFDBeam* without a type check, so it must point to an object of that native type; a
    /// wrong type is not caught here.
    /// </summary>
    public unsafe NGfc2LineFDBeam(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public unsafe int getCetegory() { return Module1.msf((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasCetegory() { return Module1.msg((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe int getSection() { return Module1.msi((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasSection() { return Module1.msj((Gfc2LineFDBeam*) this. m_pEntity); }

    /// <summary>
    /// A new NGfc2Section is built on every call, and new never yields null. The result is
    /// therefore non-null even when Module1.msk returns a null pointer, so a null test on it cannot
    /// detect a missing section.
    /// </summary>
    public unsafe NGfc2Section getSectionPtr() { return new NGfc2Section((void*) Module1.msk((Gfc2LineFDBeam*) this. m_pEntity), false); }

    public unsafe int getStartPtTopElev() { return Module1.msm((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasStartPtTopElev() { return Module1.msn((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe NGfc2String getStartPtTopElevPtr() { return new NGfc2String((void*) Module1.mso((Gfc2LineFDBeam*) this. m_pEntity), false); }

    public unsafe int getEndPtTopElev() { return Module1.msq((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasEndPtTopElev() { return Module1.msr((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe NGfc2String getEndPtTopElevPtr() { return new NGfc2String((void*) Module1.mss((Gfc2LineFDBeam*) this. m_pEntity), false); }

    public unsafe double getAxisOffset() { return Module1.msu((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasAxisOffset() { return Module1.msv((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe double getVaryingSectionHeight() { return Module1.msx((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasVaryingSectionHeight() { return Module1.msy((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe int getTieBar() { return Module1.mta((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasTieBar() { return Module1.mtb((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe NGfc2String getTieBarPtr() { return new NGfc2String((void*) Module1.mtc((Gfc2LineFDBeam*) this. m_pEntity), false); }

    public unsafe int getTopThroughBar() { return Module1.mte((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasTopThroughBar() { return Module1.mtf((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe NGfc2String getTopThroughBarPtr() { return new NGfc2String((void*) Module1.mtg((Gfc2LineFDBeam*) this. m_pEntity), false); }

    public unsafe int getBottomThroughBar() { return Module1.mti((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasBottomThroughBar() { return Module1.mtj((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe NGfc2String getBottomThroughBarPtr() { return new NGfc2String((void*) Module1.mtk((Gfc2LineFDBeam*) this. m_pEntity), false); }

    public unsafe int getSideBar() { return Module1.mtm((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasSideBar() { return Module1.mtn((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe NGfc2String getSideBarPtr() { return new NGfc2String((void*) Module1.mto((Gfc2LineFDBeam*) this. m_pEntity), false); }

    public unsafe int getHoopBar() { return Module1.mtq((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasHoopBar() { return Module1.mtr((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe NGfc2String getHoopBarPtr() { return new NGfc2String((void*) Module1.mts((Gfc2LineFDBeam*) this. m_pEntity), false); }

    public unsafe int getLimbCount() { return Module1.mtu((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe bool hasLimbCount() { return Module1.mtv((Gfc2LineFDBeam*) this. m_pEntity); }

    public unsafe int getBeamSpansCount() { return Module1.mtw((Gfc2LineFDBeam*) this. m_pEntity); }

    /// <summary>
    /// Works on the native object directly. An int read earlier from getBeamSpansCount is a copy
    /// and does not change, so read the count again after clearing.
    /// </summary>
    public unsafe void clearBeamSpans() { Module1.mtx((Gfc2LineFDBeam*) this. m_pEntity); }

    /// <summary>
    /// nIndex goes to the native call with no check against getBeamSpansCount, so any range rule is
    /// enforced, if at all, on the native side.
    /// </summary>
    public unsafe int getBeamSpans(int nIndex) { return Module1.mtz((Gfc2LineFDBeam*) this. m_pEntity, nIndex); }

    public unsafe NGfc2BeamSpan getBeamSpansPtr(int nIndex) { return new NGfc2BeamSpan((void*) Module1.mua((Gfc2LineFDBeam*) this. m_pEntity, nIndex), false); }

};
