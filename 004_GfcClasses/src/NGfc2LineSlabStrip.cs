/// <summary>
/// Reads the thickness, width, axis offset and top elevation of a native Gfc2LineSlabStrip by
/// casting m_pEntity and calling Module1. These sit on top of the reinforcement and concrete-grade
/// accessors of NGfc2SlabStrip.
/// </summary>
public unsafe class NGfc2LineSlabStrip : NGfc2SlabStrip
{
    public NGfc2LineSlabStrip(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public int getThickness() {
        return Module1.nfl((Gfc2LineSlabStrip*)m_pEntity);
    }

    public bool hasThickness() {
        return Module1.nfm((Gfc2LineSlabStrip*)m_pEntity);
    }

    public int getWidth() {
        return Module1.nfo((Gfc2LineSlabStrip*)m_pEntity);
    }

    public bool hasWidth() {
        return Module1.nfp((Gfc2LineSlabStrip*)m_pEntity);
    }

    public double getAxisOffset() {
        return Module1.nfr((Gfc2LineSlabStrip*)m_pEntity);
    }

    public bool hasAxisOffset() {
        return Module1.nfs((Gfc2LineSlabStrip*)m_pEntity);
    }

    public int getTopElev() {
        return Module1.nfu((Gfc2LineSlabStrip*)m_pEntity);
    }

    public bool hasTopElev() {
        return Module1.nfv((Gfc2LineSlabStrip*)m_pEntity);
    }

    public NGfc2String getTopElevPtr() {
        // Only the top elevation has an NGfc2String wrapper here, and a new one with bOwner false
        // is built on each call.
        return new NGfc2String((void*)Module1.nfw((Gfc2LineSlabStrip*)m_pEntity), false);
    }
}
