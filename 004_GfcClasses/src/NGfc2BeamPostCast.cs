/*
 * Reads the fields of a native post-cast beam object through per-field Gfc2Native calls on
 * m_pEntity, with NGfc2Object as its base. Most fields offer an int getter, a has check, and a Ptr
 * getter that wraps the native pointer in a non-owning NGfc2String. BeamPostCastType,
 * BeamAngleSlopeType, BeamConcGradeID and BeamSectionTypeID have no Ptr form. Some fields come in
 * plain, 11 and 12 variants, and each variant calls its own native functions. No setters or
 * parameterless constructor exist, so the class only reads an object handed in by pointer.
 */
using braletor.objectbufnet;
using GfcClasses;

public class NGfc2BeamPostCast : NGfc2Object
{
    /// <summary>
    /// Forwards pointer and ownership flag unchanged to NGfc2Object without checking for null.
    /// </summary>
    public unsafe NGfc2BeamPostCast(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }
    /// <summary>
    /// Casts the native int to NGfc2BeamPostCastType with no range check, so any int, named or not,
    /// comes back as that enum type.
    /// </summary>
    public unsafe NGfc2BeamPostCastType getBeamPostCastType()
    {
        return (NGfc2BeamPostCastType) Gfc2Native.Gfc2BeamPostCast_getBeamPostCastType(m_pEntity);
    }
    public unsafe bool hasBeamPostCastType()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamPostCastType(m_pEntity);
    }
    /// <summary>
    /// Plain int result; there is no enum cast and no string wrapper for this field.
    /// </summary>
    public unsafe int getBeamAngleSlopeType()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamAngleSlopeType(m_pEntity);
    }
    public unsafe bool hasBeamAngleSlopeType()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamAngleSlopeType(m_pEntity);
    }
    /// <summary>
    /// Shares the get-and-has-only shape of BeamAngleSlopeType.
    /// </summary>
    public unsafe int getBeamConcGradeID()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamConcGradeID(m_pEntity);
    }
    public unsafe bool hasBeamConcGradeID()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamConcGradeID(m_pEntity);
    }
    /// <summary>
    /// The int result and the wrapper from getBeamHjdParamDataPtr come from two separate native
    /// calls.
    /// </summary>
    public unsafe int getBeamHjdParamData()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamHjdParamData(m_pEntity);
    }
    public unsafe bool hasBeamHjdParamData()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamHjdParamData(m_pEntity);
    }
    /// <summary>
    /// Builds a new NGfc2String on every call with bOwner false, so the returned wrapper is not the
    /// pointer's owner.
    /// </summary>
    public unsafe NGfc2String getBeamHjdParamDataPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamHjdParamDataPtr(m_pEntity),false);
    }
    public unsafe int getBeamHjdParamPoly()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamHjdParamPoly(m_pEntity);
    }
    public unsafe bool hasBeamHjdParamPoly()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamHjdParamPoly(m_pEntity);
    }
    public unsafe NGfc2String getBeamHjdParamPolyPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamHjdParamPolyPtr(m_pEntity),false);
    }
    /// <summary>
    /// The plain and 12 variants of this field read different native functions.
    /// </summary>
    public unsafe int getBeamOtherReinforced()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamOtherReinforced(m_pEntity);
    }
    public unsafe bool hasBeamOtherReinforced()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamOtherReinforced(m_pEntity);
    }
    public unsafe NGfc2String getBeamOtherReinforcedPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamOtherReinforcedPtr(m_pEntity),false);
    }
    /// <summary>
    /// Has its own get, has and Ptr triple, separate from BeamOtherReinforced.
    /// </summary>
    public unsafe int getBeamOtherReinforced12()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamOtherReinforced12(m_pEntity);
    }
    public unsafe bool hasBeamOtherReinforced12()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamOtherReinforced12(m_pEntity);
    }
    public unsafe NGfc2String getBeamOtherReinforced12Ptr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamOtherReinforced12Ptr(m_pEntity),false);
    }
    /// <summary>
    /// Covers both sides under one field; the hoop bar fields below follow the same three-call
    /// pattern.
    /// </summary>
    public unsafe int getBeamPostCastStripBothSidesHoopBar()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripBothSidesHoopBar(m_pEntity);
    }
    public unsafe bool hasBeamPostCastStripBothSidesHoopBar()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamPostCastStripBothSidesHoopBar(m_pEntity);
    }
    public unsafe NGfc2String getBeamPostCastStripBothSidesHoopBarPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripBothSidesHoopBarPtr(m_pEntity),false);
    }
    public unsafe int getBeamPostCastStripHoopBar()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripHoopBar(m_pEntity);
    }
    public unsafe bool hasBeamPostCastStripHoopBar()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamPostCastStripHoopBar(m_pEntity);
    }
    public unsafe NGfc2String getBeamPostCastStripHoopBarPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripHoopBarPtr(m_pEntity),false);
    }
    /// <summary>
    /// The 11 variant maps to its own native calls, separate from BeamPostCastStripHoopBar.
    /// </summary>
    public unsafe int getBeamPostCastStripHoopBar11()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripHoopBar11(m_pEntity);
    }
    public unsafe bool hasBeamPostCastStripHoopBar11()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamPostCastStripHoopBar11(m_pEntity);
    }
    public unsafe NGfc2String getBeamPostCastStripHoopBar11Ptr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripHoopBar11Ptr(m_pEntity),false);
    }
    /// <summary>
    /// The side bar field and its 11 variant are read through distinct native functions.
    /// </summary>
    public unsafe int getBeamPostCastStripSideBar()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripSideBar(m_pEntity);
    }
    public unsafe bool hasBeamPostCastStripSideBar()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamPostCastStripSideBar(m_pEntity);
    }
    public unsafe NGfc2String getBeamPostCastStripSideBarPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripSideBarPtr(m_pEntity),false);
    }
    /// <summary>
    /// Ptr access for this variant also comes back as a non-owning NGfc2String.
    /// </summary>
    public unsafe int getBeamPostCastStripSideBar11()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripSideBar11(m_pEntity);
    }
    public unsafe bool hasBeamPostCastStripSideBar11()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamPostCastStripSideBar11(m_pEntity);
    }
    public unsafe NGfc2String getBeamPostCastStripSideBar11Ptr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripSideBar11Ptr(m_pEntity),false);
    }
    /// <summary>
    /// A field separate from BeamPostCastStripSideBar, with its own native getter and has check.
    /// </summary>
    public unsafe int getBeamPostCastStripSideBarInfo()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripSideBarInfo(m_pEntity);
    }
    public unsafe bool hasBeamPostCastStripSideBarInfo()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamPostCastStripSideBarInfo(m_pEntity);
    }
    public unsafe NGfc2String getBeamPostCastStripSideBarInfoPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamPostCastStripSideBarInfoPtr(m_pEntity),false);
    }
    /// <summary>
    /// This field and its 11 and 12 variants each read different native functions.
    /// </summary>
    public unsafe int getBeamReinforcedBarEnterLength()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamReinforcedBarEnterLength(m_pEntity);
    }
    public unsafe bool hasBeamReinforcedBarEnterLength()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamReinforcedBarEnterLength(m_pEntity);
    }
    public unsafe NGfc2String getBeamReinforcedBarEnterLengthPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamReinforcedBarEnterLengthPtr(m_pEntity),false);
    }
    /// <summary>
    /// Checking hasBeamReinforcedBarEnterLength11 says nothing about the plain or 12 variant, since
    /// each has check is its own native call.
    /// </summary>
    public unsafe int getBeamReinforcedBarEnterLength11()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamReinforcedBarEnterLength11(m_pEntity);
    }
    public unsafe bool hasBeamReinforcedBarEnterLength11()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamReinforcedBarEnterLength11(m_pEntity);
    }
    public unsafe NGfc2String getBeamReinforcedBarEnterLength11Ptr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamReinforcedBarEnterLength11Ptr(m_pEntity),false);
    }
    /// <summary>
    /// Same triple shape as the 11 variant, bound to its own native calls.
    /// </summary>
    public unsafe int getBeamReinforcedBarEnterLength12()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamReinforcedBarEnterLength12(m_pEntity);
    }
    public unsafe bool hasBeamReinforcedBarEnterLength12()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamReinforcedBarEnterLength12(m_pEntity);
    }
    public unsafe NGfc2String getBeamReinforcedBarEnterLength12Ptr()
    {
        return new NGfc2String(Gfc2Native.Gfc2BeamPostCast_getBeamReinforcedBarEnterLength12Ptr(m_pEntity),false);
    }
    /// <summary>
    /// Last field in the class; like the type fields at the top it has only get and has.
    /// </summary>
    public unsafe int getBeamSectionTypeID()
    {
        return Gfc2Native.Gfc2BeamPostCast_getBeamSectionTypeID(m_pEntity);
    }
    /// <summary>
    /// Returns the native bool as is, with no further check on this side.
    /// </summary>
    public unsafe bool hasBeamSectionTypeID()
    {
        return Gfc2Native.Gfc2BeamPostCast_hasBeamSectionTypeID(m_pEntity);
    }
}
