/// <summary>
/// Exposes the fields of a native Gfc2LinePostCastStrip to managed code. Every accessor casts the
/// inherited m_pEntity pointer to that native type and passes it to one Module1 function. Most
/// fields come as a group: a get method that returns the value, a has method that returns a bool
/// from a separate native call, and, for several int fields, a Ptr method that wraps a native
/// pointer in an NGfc2String. The class keeps no state of its own beyond the pointer given to the
/// constructor, so accessors can be called in any order and each call goes back to native code.
/// </summary>
public unsafe class NGfc2LinePostCastStrip : NGfc2PostCastStrip
{
    /// <summary>
    /// Passes the native pointer and ownership flag straight to the base. The pointer must refer to
    /// a Gfc2LinePostCastStrip, since every accessor below casts it to that type with no check.
    /// </summary>
    public NGfc2LinePostCastStrip(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public double getAxisOffset() {
        // Returns the double from Module1.nac as it is. It does not call hasAxisOffset first, so
        // any check is left to the caller.
        return Module1.nac((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasAxisOffset() {
        return Module1.nad((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public int getBoardHjdParamData() {
        return Module1.naf((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasBoardHjdParamData() {
        return Module1.nag((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public NGfc2String getBoardHjdParamDataPtr() {
        // Wraps the pointer from Module1.nah with bOwner false, unlike the parameterless
        // NGfc2LineShape2d constructor, which passes true to own what it creates. A new wrapper is
        // built on every call.
        return new NGfc2String((void*)Module1.nah((Gfc2LinePostCastStrip*)m_pEntity), false);
    }

    public int getBoardHjdParamPoly() {
        return Module1.naj((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasBoardHjdParamPoly() {
        return Module1.nak((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public NGfc2String getBoardHjdParamPolyPtr() {
        return new NGfc2String((void*)Module1.nal((Gfc2LinePostCastStrip*)m_pEntity), false);
    }

    public int getExternalID() {
        return Module1.nan((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasExternalID() {
        return Module1.nao((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public double getGroundElev() {
        return Module1.naq((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasGroundElev() {
        return Module1.nar((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool getIsEdoAlone() {
        return Module1.nat((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasIsEdoAlone() {
        return Module1.nau((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public int getJointSetting() {
        return Module1.naw((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasJointSetting() {
        return Module1.nax((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public NGfc2String getJointSettingPtr() {
        return new NGfc2String((void*)Module1.nay((Gfc2LinePostCastStrip*)m_pEntity), false);
    }

    public int getNodeSetting() {
        return Module1.nba((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasNodeSetting() {
        return Module1.nbb((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public NGfc2String getNodeSettingPtr() {
        return new NGfc2String((void*)Module1.nbc((Gfc2LinePostCastStrip*)m_pEntity), false);
    }

    public int getOffsetElev() {
        return Module1.nbe((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasOffsetElev() {
        return Module1.nbf((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public NGfc2String getOffsetElevPtr() {
        return new NGfc2String((void*)Module1.nbg((Gfc2LinePostCastStrip*)m_pEntity), false);
    }

    public int getRegion() {
        return Module1.nbi((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasRegion() {
        return Module1.nbj((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public NGfc2String getRegionPtr() {
        return new NGfc2String((void*)Module1.nbk((Gfc2LinePostCastStrip*)m_pEntity), false);
    }

    public int getRemark() {
        return Module1.nbm((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasRemark() {
        return Module1.nbn((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public NGfc2String getRemarkPtr() {
        return new NGfc2String((void*)Module1.nbo((Gfc2LinePostCastStrip*)m_pEntity), false);
    }

    public int getWidth() {
        return Module1.nbq((Gfc2LinePostCastStrip*)m_pEntity);
    }

    public bool hasWidth() {
        return Module1.nbr((Gfc2LinePostCastStrip*)m_pEntity);
    }
}
