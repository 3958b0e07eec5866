/// <summary>
/// Reads four properties of a native object through the inherited m_pEntity pointer cast to
/// Gfc2LinkBeam*. Each comes as an int getter, a has check and a Ptr getter that wraps an
/// NGfc2String built with bOwner false. NGfc2LineLinkBeam derives from this class, so these reads
/// also run on that class's pointer.
/// </summary>
public class NGfc2LinkBeam : NGfc2Entity
{
    public unsafe NGfc2LinkBeam(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public unsafe int getConcType() { return Module1.njh((Gfc2LinkBeam*) this. m_pEntity); }

    public unsafe bool hasConcType() { return Module1.nji((Gfc2LinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getConcTypePtr() { return new NGfc2String((void*) Module1.njj((Gfc2LinkBeam*) this. m_pEntity), false); }

    public unsafe int getConcGrade() { return Module1.njl((Gfc2LinkBeam*) this. m_pEntity); }

    public unsafe bool hasConcGrade() { return Module1.njm((Gfc2LinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getConcGradePtr() { return new NGfc2String((void*) Module1.njn((Gfc2LinkBeam*) this. m_pEntity), false); }

    public unsafe int getMaterial() { return Module1.njp((Gfc2LinkBeam*) this. m_pEntity); }

    public unsafe bool hasMaterial() { return Module1.njq((Gfc2LinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getMaterialPtr() { return new NGfc2String((void*) Module1.njr((Gfc2LinkBeam*) this. m_pEntity), false); }

    public unsafe int getOriginalMaterial() { return Module1.njt((Gfc2LinkBeam*) this. m_pEntity); }

    public unsafe bool hasOriginalMaterial() { return Module1.nju((Gfc2LinkBeam*) this. m_pEntity); }

    public unsafe NGfc2String getOriginalMaterialPtr() { return new NGfc2String((void*) Module1.njv((Gfc2LinkBeam*) this. m_pEntity), false); }

    /// <summary>
    /// This is the only setter in the class, and it goes through Gfc2Native.set by string name
    /// rather than through a Module1 call. The other three properties have no setter here.
    /// </summary>
    public unsafe void setConcGrade(int value) { Gfc2Native.set(m_pEntity, "ConcGrade", value); }
};
