/*
 * Exposes a native beam object's concrete, beam-type and material fields, reading each through its
 * own Gfc2Native function on m_pEntity. Only ConcGrade and BeamType have setters here, and both
 * write through the generic Gfc2Native.set keyed by a field-name string rather than through a
 * per-field native function. BeamType crosses the boundary as an int in both directions.
 */
using braletor.objectbufnet;
using GfcClasses;

public class NGfc2Beam : NGfc2Entity
{
    public unsafe NGfc2Beam(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }
    public unsafe int getConcType()
    {
        return Gfc2Native.Gfc2Beam_getConcType(m_pEntity);
    }
    public unsafe bool hasConcType()
    {
        return Gfc2Native.Gfc2Beam_hasConcType(m_pEntity);
    }
    public unsafe NGfc2String getConcTypePtr()
    {
        // Builds a fresh NGfc2String with bOwner false on each call, so the wrapper is not the
        // owner of the pointer.
        return new NGfc2String(Gfc2Native.Gfc2Beam_getConcTypePtr(m_pEntity),false);
    }
    public unsafe int getConcGrade()
    {
        return Gfc2Native.Gfc2Beam_getConcGrade(m_pEntity);
    }
    public unsafe bool hasConcGrade()
    {
        return Gfc2Native.Gfc2Beam_hasConcGrade(m_pEntity);
    }
    public unsafe NGfc2String getConcGradePtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2Beam_getConcGradePtr(m_pEntity),false);
    }
    /// <summary>
    /// Casts the native int to NGfc2BeamType without a range check; an int with no named member
    /// still comes back as that enum type.
    /// </summary>
    public unsafe NGfc2BeamType getBeamType()
    {
        return (NGfc2BeamType) Gfc2Native.Gfc2Beam_getBeamType(m_pEntity);
    }
    public unsafe bool hasBeamType()
    {
        return Gfc2Native.Gfc2Beam_hasBeamType(m_pEntity);
    }
    /// <summary>
    /// Material and OriginalMaterial are read-only here: each has get, has and Ptr forms but no
    /// setter.
    /// </summary>
    public unsafe int getMaterial()
    {
        return Gfc2Native.Gfc2Beam_getMaterial(m_pEntity);
    }
    public unsafe bool hasMaterial()
    {
        return Gfc2Native.Gfc2Beam_hasMaterial(m_pEntity);
    }
    public unsafe NGfc2String getMaterialPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2Beam_getMaterialPtr(m_pEntity),false);
    }
    public unsafe int getOriginalMaterial()
    {
        return Gfc2Native.Gfc2Beam_getOriginalMaterial(m_pEntity);
    }
    public unsafe bool hasOriginalMaterial()
    {
        return Gfc2Native.Gfc2Beam_hasOriginalMaterial(m_pEntity);
    }
    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2Beam_getOriginalMaterialPtr(m_pEntity),false);
    }
    /// <summary>
    /// The string "ConcGrade" selects the native field; the int goes in unchanged.
    /// </summary>
    public unsafe void setConcGrade(int value)
    {
        Gfc2Native.set(m_pEntity, "ConcGrade", value);
    }
    /// <summary>
    /// Stores the enum as its underlying int, mirroring the cast in getBeamType.
    /// </summary>
    public unsafe void setBeamType(NGfc2BeamType value)
    {
        Gfc2Native.set(m_pEntity, "BeamType", (int)value);
    }
}
