/*
 * Gives access to the fields of a native Gfc2InnerWallPostCast through the inherited m_pEntity.
 * Most fields come as a triple: an int getter, a bool has-check, and a Ptr getter that wraps the
 * result in a new NGfc2String. The post-cast type is the only field returned as an enum. Angle
 * slope type, concrete grade ID and section type ID have only the int getter and the has-check.
 * Every method is a single stateless call into Module1, so calls can be made in any order.
 */
using GfcClasses;

/// <summary>
/// Every method casts m_pEntity to Gfc2InnerWallPostCast* without checking it, so the pEntity
/// passed to the constructor must point to that native type.
/// </summary>
public class NGfc2InnerWallPostCast : NGfc2Object
{
    public unsafe NGfc2InnerWallPostCast(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// A cast to an enum does not validate the value, so any integer Module1 returns passes
    /// through, including values that match no defined NGfc2InnerWallPostCastType member.
    /// </summary>
    public unsafe NGfc2InnerWallPostCastType getInnerWallPostCastType()
    {
        return (NGfc2InnerWallPostCastType)Module1.mar((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasInnerWallPostCastType()
    {
        return Module1.mas((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe int getWallHorizontalReinforcedBar()
    {
        return Module1.mau((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallHorizontalReinforcedBar()
    {
        return Module1.mav((Gfc2InnerWallPostCast*)m_pEntity);
    }

    /// <summary>
    /// Each Ptr getter in this class passes false as bOwner and creates a new NGfc2String on every
    /// call, so two calls return two different wrapper objects.
    /// </summary>
    public unsafe NGfc2String getWallHorizontalReinforcedBarPtr()
    {
        return new NGfc2String(Module1.maw((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    /// <summary>
    /// This field has no Ptr counterpart, so it can only be read as the raw int.
    /// </summary>
    public unsafe int getWallInAngleSlopeType()
    {
        return Module1.may((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInAngleSlopeType()
    {
        return Module1.maz((Gfc2InnerWallPostCast*)m_pEntity);
    }

    /// <summary>
    /// Like the slope type above, the concrete grade ID can only be read as an int and a has-check,
    /// with no string wrapper.
    /// </summary>
    public unsafe int getWallInConcGradeID()
    {
        return Module1.mbb((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInConcGradeID()
    {
        return Module1.mbc((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe int getWallInHjdParamData()
    {
        return Module1.mbe((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInHjdParamData()
    {
        return Module1.mbf((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInHjdParamDataPtr()
    {
        return new NGfc2String(Module1.mbg((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    public unsafe int getWallInHjdParamPoly()
    {
        return Module1.mbi((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInHjdParamPoly()
    {
        return Module1.mbj((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInHjdParamPolyPtr()
    {
        return new NGfc2String(Module1.mbk((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    public unsafe int getWallInHoriForcedBar()
    {
        return Module1.mbm((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInHoriForcedBar()
    {
        return Module1.mbn((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInHoriForcedBarPtr()
    {
        return new NGfc2String(Module1.mbo((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    /// <summary>
    /// The enter-length fields use separate native calls for the horizontal bar, the general
    /// reinforced bar and the wall-level value, so each one is read on its own.
    /// </summary>
    public unsafe int getWallInHoriForcedBarEnterLength()
    {
        return Module1.mbq((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInHoriForcedBarEnterLength()
    {
        return Module1.mbr((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInHoriForcedBarEnterLengthPtr()
    {
        return new NGfc2String(Module1.mbs((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    public unsafe int getWallInInDistributedBar()
    {
        return Module1.mbu((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInInDistributedBar()
    {
        return Module1.mbv((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInInDistributedBarPtr()
    {
        return new NGfc2String(Module1.mbw((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    public unsafe int getWallInInForcedBar()
    {
        return Module1.mby((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInInForcedBar()
    {
        return Module1.mbz((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInInForcedBarPtr()
    {
        return new NGfc2String(Module1.mca((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    public unsafe int getWallInOtherReinforced()
    {
        return Module1.mcc((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInOtherReinforced()
    {
        return Module1.mcd((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInOtherReinforcedPtr()
    {
        return new NGfc2String(Module1.mce((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    /// <summary>
    /// This is a triple separate from getWallInOtherReinforced, with its own three Module1 calls,
    /// and the two are never combined here.
    /// </summary>
    public unsafe int getWallInOtherReinforced12()
    {
        return Module1.mcg((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInOtherReinforced12()
    {
        return Module1.mch((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInOtherReinforced12Ptr()
    {
        return new NGfc2String(Module1.mci((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    public unsafe int getWallInOutDistributedBar()
    {
        return Module1.mck((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInOutDistributedBar()
    {
        return Module1.mcl((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInOutDistributedBarPtr()
    {
        return new NGfc2String(Module1.mcm((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    public unsafe int getWallInOutForcedBar()
    {
        return Module1.mco((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInOutForcedBar()
    {
        return Module1.mcp((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInOutForcedBarPtr()
    {
        return new NGfc2String(Module1.mcq((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    public unsafe int getWallInReinforcedBarEnterLength()
    {
        return Module1.mcs((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInReinforcedBarEnterLength()
    {
        return Module1.mct((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInReinforcedBarEnterLengthPtr()
    {
        return new NGfc2String(Module1.mcu((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    /// <summary>
    /// The section type ID is the third field with no Ptr getter, so it is returned only as an int.
    /// </summary>
    public unsafe int getWallInSectionTypeID()
    {
        return Module1.mcw((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInSectionTypeID()
    {
        return Module1.mcx((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe int getWallInVertDistributedBar()
    {
        return Module1.mcz((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInVertDistributedBar()
    {
        return Module1.mda((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInVertDistributedBarPtr()
    {
        return new NGfc2String(Module1.mdb((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    public unsafe int getWallInVertForcedBar()
    {
        return Module1.mdd((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallInVertForcedBar()
    {
        return Module1.mde((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallInVertForcedBarPtr()
    {
        return new NGfc2String(Module1.mdf((Gfc2InnerWallPostCast*)m_pEntity), false);
    }

    /// <summary>
    /// Unlike the WallIn-prefixed enter length above, this triple uses its own Module1 calls for
    /// the field without the In prefix.
    /// </summary>
    public unsafe int getWallReinforcedBarEnterLength()
    {
        return Module1.mdh((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe bool hasWallReinforcedBarEnterLength()
    {
        return Module1.mdi((Gfc2InnerWallPostCast*)m_pEntity);
    }

    public unsafe NGfc2String getWallReinforcedBarEnterLengthPtr()
    {
        return new NGfc2String(Module1.mdj((Gfc2InnerWallPostCast*)m_pEntity), false);
    }
};
