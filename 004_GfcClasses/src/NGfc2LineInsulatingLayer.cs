/// <summary>
/// Reads values of a native object through the inherited m_pEntity pointer cast to
/// Gfc2LineInsulatingLayer*, using one Module1 call per accessor. Thickness and axis offset come
/// back as doubles. The four elevations, bottom and top at the start and end points, each offer an
/// int getter, a has check and a Ptr getter that wraps the native result in an NGfc2String built
/// with bOwner false.
/// </summary>
public class NGfc2LineInsulatingLayer : NGfc2InsulatingLayer
{
    public unsafe NGfc2LineInsulatingLayer(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    /// <summary>
    /// Returns a double here, while NGfc2LineFDSlabStrip.getThickness returns an int, so code
    /// handling both classes cannot read thickness the same way.
    /// </summary>
    public unsafe double getThickness() { return Module1.mvr((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    public unsafe bool hasThickness() { return Module1.mvs((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    public unsafe int getStartPtBtmElev() { return Module1.mvu((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    public unsafe bool hasStartPtBtmElev() { return Module1.mvv((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    /// <summary>
    /// A new wrapper is built even when Module1.mvw returns a null pointer. The NGfc2String is
    /// therefore never null, and a null test on it proves nothing.
    /// </summary>
    public unsafe NGfc2String getStartPtBtmElevPtr() { return new NGfc2String((void*) Module1.mvw((Gfc2LineInsulatingLayer*) this. m_pEntity), false); }

    public unsafe int getStartPtTopElev() { return Module1.mvy((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    public unsafe bool hasStartPtTopElev() { return Module1.mvz((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    public unsafe NGfc2String getStartPtTopElevPtr() { return new NGfc2String((void*) Module1.mwa((Gfc2LineInsulatingLayer*) this. m_pEntity), false); }

    public unsafe int getEndPtBtmElev() { return Module1.mwc((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    public unsafe bool hasEndPtBtmElev() { return Module1.mwd((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    public unsafe NGfc2String getEndPtBtmElevPtr() { return new NGfc2String((void*) Module1.mwe((Gfc2LineInsulatingLayer*) this. m_pEntity), false); }

    public unsafe int getEndPtTopElev() { return Module1.mwg((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    public unsafe bool hasEndPtTopElev() { return Module1.mwh((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    public unsafe NGfc2String getEndPtTopElevPtr() { return new NGfc2String((void*) Module1.mwi((Gfc2LineInsulatingLayer*) this. m_pEntity), false); }

    public unsafe double getAxisOffset() { return Module1.mwk((Gfc2LineInsulatingLayer*) this. m_pEntity); }

    public unsafe bool hasAxisOffset() { return Module1.mwl((Gfc2LineInsulatingLayer*) this. m_pEntity); }

};
