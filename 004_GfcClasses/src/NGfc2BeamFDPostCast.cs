/*
 * Reads the fields of a native object of this post-cast kind through per-field Gfc2Native calls on
 * m_pEntity. It derives from NGfc2Object rather than NGfc2Entity, unlike the other wrappers here.
 * Most fields come as a triple: an int getter, a has check, and a Ptr getter returning a
 * non-owning NGfc2String. The first three fields and FDBeamSectionTypeID have only get and has.
 * The class has no setters and no parameterless constructor, so it only reads an object passed in
 * by pointer.
 */
using braletor.objectbufnet;
using GfcClasses;

public class NGfc2BeamFDPostCast : NGfc2Object
{
    /// <summary>
    /// Pointer and ownership flag go unchanged to NGfc2Object; nothing here checks the pointer.
    /// </summary>
    public unsafe NGfc2BeamFDPostCast(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }
    /// <summary>
    /// The native int is cast to NGfc2BeamFDPostCastType without a range check, so values outside
    /// the named members pass through as that enum type.
    /// </summary>
    public unsafe NGfc2BeamFDPostCastType getBeamFDPostCastType()
    {
        return (NGfc2BeamFDPostCastType) Gfc2Native.Gfc2BeamFDPostCast_getBeamFDPostCastType(m_pEntity);
    }
    public unsafe bool hasBeamFDPostCastType()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasBeamFDPostCastType(m_pEntity);
    }
    /// <summary>
    /// Returned as a plain int, with no enum cast and no Ptr form.
    /// </summary>
    public unsafe int getFDBeamAngleSlopeType()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamAngleSlopeType(m_pEntity);
    }
    public unsafe bool hasFDBeamAngleSlopeType()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamAngleSlopeType(m_pEntity);
    }
    /// <summary>
    /// Like FDBeamAngleSlopeType, this field has only get and has forms, with no string wrapper.
    /// </summary>
    public unsafe int getFDBeamConcGradeID()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamConcGradeID(m_pEntity);
    }
    public unsafe bool hasFDBeamConcGradeID()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamConcGradeID(m_pEntity);
    }
    /// <summary>
    /// First field here that has all three forms; the int and the NGfc2String come from separate
    /// native calls.
    /// </summary>
    public unsafe int getFDBeamHjdParamData()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamHjdParamData(m_pEntity);
    }
    public unsafe bool hasFDBeamHjdParamData()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamHjdParamData(m_pEntity);
    }
    /// <summary>
    /// Each call builds a new NGfc2String over the returned pointer with bOwner false, so the
    /// wrapper is not its owner.
    /// </summary>
    public unsafe NGfc2String getFDBeamHjdParamDataPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamFDPostCast_getFDBeamHjdParamDataPtr(m_pEntity),false);
    }
    public unsafe int getFDBeamHjdParamPoly()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamHjdParamPoly(m_pEntity);
    }
    public unsafe bool hasFDBeamHjdParamPoly()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamHjdParamPoly(m_pEntity);
    }
    public unsafe NGfc2String getFDBeamHjdParamPolyPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamFDPostCast_getFDBeamHjdParamPolyPtr(m_pEntity),false);
    }
    public unsafe int getFDBeamOtherReinforced()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamOtherReinforced(m_pEntity);
    }
    public unsafe bool hasFDBeamOtherReinforced()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamOtherReinforced(m_pEntity);
    }
    /// <summary>
    /// Wraps the pointer from its own native call, separate from the one behind
    /// getFDBeamOtherReinforced.
    /// </summary>
    public unsafe NGfc2String getFDBeamOtherReinforcedPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamFDPostCast_getFDBeamOtherReinforcedPtr(m_pEntity),false);
    }
    /// <summary>
    /// A separate native field from FDBeamOtherReinforced, with its own get, has and Ptr calls.
    /// </summary>
    public unsafe int getFDBeamOtherReinforced12()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamOtherReinforced12(m_pEntity);
    }
    public unsafe bool hasFDBeamOtherReinforced12()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamOtherReinforced12(m_pEntity);
    }
    public unsafe NGfc2String getFDBeamOtherReinforced12Ptr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamFDPostCast_getFDBeamOtherReinforced12Ptr(m_pEntity),false);
    }
    /// <summary>
    /// The four PostCastStrip fields that follow each use the same get, has and Ptr pattern.
    /// </summary>
    public unsafe int getFDBeamPostCastStripBothSidesHoopBar()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamPostCastStripBothSidesHoopBar(m_pEntity);
    }
    public unsafe bool hasFDBeamPostCastStripBothSidesHoopBar()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamPostCastStripBothSidesHoopBar(m_pEntity);
    }
    public unsafe NGfc2String getFDBeamPostCastStripBothSidesHoopBarPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamFDPostCast_getFDBeamPostCastStripBothSidesHoopBarPtr(m_pEntity),false);
    }
    public unsafe int getFDBeamPostCastStripHoopBar()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamPostCastStripHoopBar(m_pEntity);
    }
    public unsafe bool hasFDBeamPostCastStripHoopBar()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamPostCastStripHoopBar(m_pEntity);
    }
    public unsafe NGfc2String getFDBeamPostCastStripHoopBarPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamFDPostCast_getFDBeamPostCastStripHoopBarPtr(m_pEntity),false);
    }
    public unsafe int getFDBeamPostCastStripSideBar()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamPostCastStripSideBar(m_pEntity);
    }
    public unsafe bool hasFDBeamPostCastStripSideBar()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamPostCastStripSideBar(m_pEntity);
    }
    public unsafe NGfc2String getFDBeamPostCastStripSideBarPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamFDPostCast_getFDBeamPostCastStripSideBarPtr(m_pEntity),false);
    }
    public unsafe int getFDBeamPostCastStripSideBarInfo()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamPostCastStripSideBarInfo(m_pEntity);
    }
    public unsafe bool hasFDBeamPostCastStripSideBarInfo()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamPostCastStripSideBarInfo(m_pEntity);
    }
    public unsafe NGfc2String getFDBeamPostCastStripSideBarInfoPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamFDPostCast_getFDBeamPostCastStripSideBarInfoPtr(m_pEntity),false);
    }
    /// <summary>
    /// Each Ptr call here returns a new non-owning NGfc2String for the native pointer.
    /// </summary>
    public unsafe int getFDBeamReinforcedBarEnterLength()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamReinforcedBarEnterLength(m_pEntity);
    }
    public unsafe bool hasFDBeamReinforcedBarEnterLength()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamReinforcedBarEnterLength(m_pEntity);
    }
    public unsafe NGfc2String getFDBeamReinforcedBarEnterLengthPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamFDPostCast_getFDBeamReinforcedBarEnterLengthPtr(m_pEntity),false);
    }
    /// <summary>
    /// Only get and has are offered for this field; there is no Ptr form.
    /// </summary>
    public unsafe int getFDBeamSectionTypeID()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamSectionTypeID(m_pEntity);
    }
    public unsafe bool hasFDBeamSectionTypeID()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamSectionTypeID(m_pEntity);
    }
    /// <summary>
    /// Last field in the class, again with the full get, has and Ptr triple.
    /// </summary>
    public unsafe int getFDBeamSlabReinforcedBarEnterLength()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_getFDBeamSlabReinforcedBarEnterLength(m_pEntity);
    }
    public unsafe bool hasFDBeamSlabReinforcedBarEnterLength()
    {
        return Gfc2Native.Gfc2BeamFDPostCast_hasFDBeamSlabReinforcedBarEnterLength(m_pEntity);
    }
    /// <summary>
    /// Passes false as bOwner, like every other Ptr getter in the class.
    /// </summary>
    public unsafe NGfc2String getFDBeamSlabReinforcedBarEnterLengthPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamFDPostCast_getFDBeamSlabReinforcedBarEnterLengthPtr(m_pEntity),false);
    }
}
