/// <summary>
/// Exposes a native Gfc2LineSkirt's thickness, height, start and end bottom elevations and axis
/// offset, each with a has method. Every accessor casts m_pEntity and forwards it to Module1.
/// </summary>
public unsafe class NGfc2LineSkirt : NGfc2Skirt
{
    public NGfc2LineSkirt(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public int getThickness() {
        return Module1.nes((Gfc2LineSkirt*)m_pEntity);
    }

    public bool hasThickness() {
        return Module1.net((Gfc2LineSkirt*)m_pEntity);
    }

    public double getHeight() {
        // Unlike getThickness, which returns an int, the height comes back as a double straight
        // from Module1.nev.
        return Module1.nev((Gfc2LineSkirt*)m_pEntity);
    }

    public bool hasHeight() {
        return Module1.nex((Gfc2LineSkirt*)m_pEntity);
    }

    public int getStartPtBottomElev() {
        return Module1.nez((Gfc2LineSkirt*)m_pEntity);
    }

    public bool hasStartPtBottomElev() {
        return Module1.nfa((Gfc2LineSkirt*)m_pEntity);
    }

    public NGfc2String getStartPtBottomElevPtr() {
        // Wraps the result of Module1.nfb in an NGfc2String with bOwner false. Thickness and
        // height have no such wrapper.
        return new NGfc2String((void*)Module1.nfb((Gfc2LineSkirt*)m_pEntity), false);
    }

    public int getEndPtBottomElev() {
        return Module1.nfd((Gfc2LineSkirt*)m_pEntity);
    }

    public bool hasEndPtBottomElev() {
        return Module1.nfe((Gfc2LineSkirt*)m_pEntity);
    }

    public NGfc2String getEndPtBottomElevPtr() {
        return new NGfc2String((void*)Module1.nff((Gfc2LineSkirt*)m_pEntity), false);
    }

    public double getAxisOffset() {
        return Module1.nfh((Gfc2LineSkirt*)m_pEntity);
    }

    public bool hasAxisOffset() {
        return Module1.nfi((Gfc2LineSkirt*)m_pEntity);
    }
}
