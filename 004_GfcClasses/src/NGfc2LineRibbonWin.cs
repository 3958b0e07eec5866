/// <summary>
/// Exposes a native Gfc2LineRibbonWin to managed code: frame thickness and axis offset as doubles,
/// start and end elevations as ints with NGfc2String wrappers, and an ObliqueWithWall flag, each
/// with a has method. Its elevation and flag members mirror those of NGfc2LineRibbonOpening, but
/// they call different Module1 functions and cast to a different native type.
/// </summary>
public unsafe class NGfc2LineRibbonWin : NGfc2RibbonWin
{
    /// <summary>
    /// NGfc2RibbonWin adds nothing beyond forwarding, so every field of this object is read through
    /// the accessors below.
    /// </summary>
    public NGfc2LineRibbonWin(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public double getFrameThickness() {
        return Module1.nct((Gfc2LineRibbonWin*)m_pEntity);
    }

    public bool hasFrameThickness() {
        return Module1.ncu((Gfc2LineRibbonWin*)m_pEntity);
    }

    public int getStartPtBtmElev() {
        return Module1.ncw((Gfc2LineRibbonWin*)m_pEntity);
    }

    public bool hasStartPtBtmElev() {
        return Module1.ncx((Gfc2LineRibbonWin*)m_pEntity);
    }

    public NGfc2String getStartPtBtmElevPtr() {
        // A new NGfc2String with bOwner false is built on each call, so repeated calls give
        // separate wrappers over what Module1.ncy returns.
        return new NGfc2String((void*)Module1.ncy((Gfc2LineRibbonWin*)m_pEntity), false);
    }

    public int getStartPtTopElev() {
        return Module1.nda((Gfc2LineRibbonWin*)m_pEntity);
    }

    public bool hasStartPtTopElev() {
        return Module1.ndb((Gfc2LineRibbonWin*)m_pEntity);
    }

    public NGfc2String getStartPtTopElevPtr() {
        return new NGfc2String((void*)Module1.ndc((Gfc2LineRibbonWin*)m_pEntity), false);
    }

    public int getEndPtBtmElev() {
        return Module1.nde((Gfc2LineRibbonWin*)m_pEntity);
    }

    public bool hasEndPtBtmElev() {
        return Module1.ndf((Gfc2LineRibbonWin*)m_pEntity);
    }

    public NGfc2String getEndPtBtmElevPtr() {
        return new NGfc2String((void*)Module1.ndg((Gfc2LineRibbonWin*)m_pEntity), false);
    }

    public int getEndPtTopElev() {
        return Module1.ndi((Gfc2LineRibbonWin*)m_pEntity);
    }

    public bool hasEndPtTopElev() {
        return Module1.ndj((Gfc2LineRibbonWin*)m_pEntity);
    }

    public NGfc2String getEndPtTopElevPtr() {
        return new NGfc2String((void*)Module1.ndk((Gfc2LineRibbonWin*)m_pEntity), false);
    }

    public double getAxisOffset() {
        return Module1.ndm((Gfc2LineRibbonWin*)m_pEntity);
    }

    public bool hasAxisOffset() {
        return Module1.ndn((Gfc2LineRibbonWin*)m_pEntity);
    }

    public bool getObliqueWithWall() {
        return Module1.ndp((Gfc2LineRibbonWin*)m_pEntity);
    }

    public bool hasObliqueWithWall() {
        return Module1.ndq((Gfc2LineRibbonWin*)m_pEntity);
    }
}
