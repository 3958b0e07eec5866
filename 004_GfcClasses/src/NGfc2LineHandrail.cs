/// <summary>
/// Reads values of a native object through the inherited m_pEntity pointer cast to
/// Gfc2LineHandrail*; each accessor makes one Module1 call and keeps nothing between calls. The two
/// section properties and the two elevation properties each have an int getter, a has check and a
/// Ptr getter. The Ptr getter wraps a native pointer in a fresh NGfc2Section or NGfc2String built
/// with bOwner false. Height and distance are plain doubles, each with a has check.
/// </summary>
public class NGfc2LineHandrail : NGfc2Handrail
{
    public unsafe NGfc2LineHandrail(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public unsafe int getHandrailSection() { return Module1.muu((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe bool hasHandrailSection() { return Module1.muv((Gfc2LineHandrail*) this. m_pEntity); }

    /// <summary>
    /// Each call builds a separate wrapper, so two calls give two distinct managed objects, and
    /// reference equality between them is false.
    /// </summary>
    public unsafe NGfc2Section getHandrailSectionPtr() { return new NGfc2Section((void*) Module1.muw((Gfc2LineHandrail*) this. m_pEntity), false); }

    public unsafe int getParapetSection() { return Module1.muy((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe bool hasParapetSection() { return Module1.muz((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe NGfc2Section getParapetSectionPtr() { return new NGfc2Section((void*) Module1.mva((Gfc2LineHandrail*) this. m_pEntity), false); }

    public unsafe double getHeight() { return Module1.mvc((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe bool hasHeight() { return Module1.mvd((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe double getDistance() { return Module1.mvf((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe bool hasDistance() { return Module1.mvg((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe int getStartPtBottomElev() { return Module1.mvi((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe bool hasStartPtBottomElev() { return Module1.mvj((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe NGfc2String getStartPtBottomElevPtr() { return new NGfc2String((void*) Module1.mvk((Gfc2LineHandrail*) this. m_pEntity), false); }

    public unsafe int getEndPtBottomElev() { return Module1.mvm((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe bool hasEndPtBottomElev() { return Module1.mvn((Gfc2LineHandrail*) this. m_pEntity); }

    public unsafe NGfc2String getEndPtBottomElevPtr() { return new NGfc2String((void*) Module1.mvo((Gfc2LineHandrail*) this. m_pEntity), false); }

};
