/// <summary>
/// Adds tilt, start and end heights, arc info and two spiral flags to NGfc2CustomLineShape. Each
/// accessor casts m_pEntity to Gfc2LineShape and calls one Module1 function.
/// </summary>
public unsafe class NGfc2LineShape : NGfc2CustomLineShape
{
    public NGfc2LineShape(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public double getTilt() {
        return Module1.ndt((Gfc2LineShape*)m_pEntity);
    }

    public bool hasTilt() {
        return Module1.ndu((Gfc2LineShape*)m_pEntity);
    }

    public double getStartPtHeight() {
        return Module1.ndw((Gfc2LineShape*)m_pEntity);
    }

    public bool hasStartPtHeight() {
        return Module1.ndx((Gfc2LineShape*)m_pEntity);
    }

    public double getEndPtHeight() {
        return Module1.ndz((Gfc2LineShape*)m_pEntity);
    }

    public bool hasEndPtHeight() {
        return Module1.nea((Gfc2LineShape*)m_pEntity);
    }

    public int getArcInfo() {
        return Module1.nec((Gfc2LineShape*)m_pEntity);
    }

    public bool hasArcInfo() {
        return Module1.ned((Gfc2LineShape*)m_pEntity);
    }

    /// <summary>
    /// The only Ptr getter here returns an NGfc2LineArcInfo rather than a string. It is built with
    /// bOwner false around the pointer from Module1.nee.
    /// </summary>
    public NGfc2LineArcInfo getArcInfoPtr() {
        return new NGfc2LineArcInfo((void*)Module1.nee((Gfc2LineShape*)m_pEntity), false);
    }

    /// <summary>
    /// getIsSpiralTop and getIsSpiralBtm are separate native reads, and nothing here ties one to
    /// the other.
    /// </summary>
    public bool getIsSpiralTop() {
        return Module1.neg((Gfc2LineShape*)m_pEntity);
    }

    public bool hasIsSpiralTop() {
        return Module1.neh((Gfc2LineShape*)m_pEntity);
    }

    public bool getIsSpiralBtm() {
        return Module1.nej((Gfc2LineShape*)m_pEntity);
    }

    public bool hasIsSpiralBtm() {
        return Module1.nek((Gfc2LineShape*)m_pEntity);
    }
}
