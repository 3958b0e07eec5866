/// <summary>
/// Reads the start and end bottom and top elevations of a native Gfc2LineRibbonOpening, each as an
/// int, a has check and an NGfc2String wrapper. It also reads an ObliqueWithWall flag, casting
/// m_pEntity for every call and forwarding it to Module1.
/// </summary>
public unsafe class NGfc2LineRibbonOpening : NGfc2RibbonOpening
{
    /// <summary>
    /// The base NGfc2RibbonOpening only forwards the pointer and flag further up. The casts to
    /// Gfc2LineRibbonOpening here are therefore the only typed access to the object in these two
    /// classes.
    /// </summary>
    public NGfc2LineRibbonOpening(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public int getStartPtBtmElev() {
        return Module1.nbz((Gfc2LineRibbonOpening*)m_pEntity);
    }

    public bool hasStartPtBtmElev() {
        return Module1.nca((Gfc2LineRibbonOpening*)m_pEntity);
    }

    public NGfc2String getStartPtBtmElevPtr() {
        return new NGfc2String((void*)Module1.ncb((Gfc2LineRibbonOpening*)m_pEntity), false);
    }

    public int getStartPtTopElev() {
        return Module1.ncd((Gfc2LineRibbonOpening*)m_pEntity);
    }

    public bool hasStartPtTopElev() {
        return Module1.nce((Gfc2LineRibbonOpening*)m_pEntity);
    }

    public NGfc2String getStartPtTopElevPtr() {
        return new NGfc2String((void*)Module1.ncf((Gfc2LineRibbonOpening*)m_pEntity), false);
    }

    public int getEndPtBtmElev() {
        return Module1.nch((Gfc2LineRibbonOpening*)m_pEntity);
    }

    public bool hasEndPtBtmElev() {
        return Module1.nci((Gfc2LineRibbonOpening*)m_pEntity);
    }

    public NGfc2String getEndPtBtmElevPtr() {
        return new NGfc2String((void*)Module1.ncj((Gfc2LineRibbonOpening*)m_pEntity), false);
    }

    public int getEndPtTopElev() {
        return Module1.ncl((Gfc2LineRibbonOpening*)m_pEntity);
    }

    public bool hasEndPtTopElev() {
        return Module1.ncm((Gfc2LineRibbonOpening*)m_pEntity);
    }

    public NGfc2String getEndPtTopElevPtr() {
        return new NGfc2String((void*)Module1.ncn((Gfc2LineRibbonOpening*)m_pEntity), false);
    }

    /// <summary>
    /// Unlike the elevation fields, this flag has no Ptr method, and the bool from Module1.ncp is
    /// returned directly.
    /// </summary>
    public bool getObliqueWithWall() {
        return Module1.ncp((Gfc2LineRibbonOpening*)m_pEntity);
    }

    public bool hasObliqueWithWall() {
        return Module1.ncq((Gfc2LineRibbonOpening*)m_pEntity);
    }
}
