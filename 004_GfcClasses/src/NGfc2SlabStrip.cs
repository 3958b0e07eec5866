/*
 * Exposes a native Gfc2SlabStrip's concrete grade, bottom and top reinforcement, hoop bar and
 * limb, each with a has method. Each accessor casts m_pEntity and calls one Module1 function.
 * NGfc2LineSlabStrip builds on this class.
 */
using GfcClasses;
public unsafe class NGfc2SlabStrip : NGfc2Entity
{
    public NGfc2SlabStrip(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public NGfc2ConcGrade getConcGrade() {
        // This is the one accessor here returned as NGfc2ConcGrade, through a cast of the native
        // result, rather than as an int or a wrapper.
        return (NGfc2ConcGrade)Module1.qjy((Gfc2SlabStrip*)m_pEntity);
    }

    public bool hasConcGrade() {
        return Module1.qjz((Gfc2SlabStrip*)m_pEntity);
    }

    public int getBottomReinforcement() {
        return Module1.qkb((Gfc2SlabStrip*)m_pEntity);
    }

    public bool hasBottomReinforcement() {
        return Module1.qkc((Gfc2SlabStrip*)m_pEntity);
    }

    public NGfc2String getBottomReinforcementPtr() {
        // Reinforcement, hoop bar and limb each follow the int, has and Ptr pattern. The Ptr
        // method wraps its native pointer in a new NGfc2String with bOwner false.
        return new NGfc2String((void*)Module1.qkd((Gfc2SlabStrip*)m_pEntity), false);
    }

    public int getTopReinforcement() {
        return Module1.qkf((Gfc2SlabStrip*)m_pEntity);
    }

    public bool hasTopReinforcement() {
        return Module1.qkg((Gfc2SlabStrip*)m_pEntity);
    }

    public NGfc2String getTopReinforcementPtr() {
        return new NGfc2String((void*)Module1.qkh((Gfc2SlabStrip*)m_pEntity), false);
    }

    public int getHoopBar() {
        return Module1.qkj((Gfc2SlabStrip*)m_pEntity);
    }

    public bool hasHoopBar() {
        return Module1.qkk((Gfc2SlabStrip*)m_pEntity);
    }

    public NGfc2String getHoopBarPtr() {
        return new NGfc2String((void*)Module1.qkl((Gfc2SlabStrip*)m_pEntity), false);
    }

    public int getLimb() {
        return Module1.qkn((Gfc2SlabStrip*)m_pEntity);
    }

    public bool hasLimb() {
        return Module1.qko((Gfc2SlabStrip*)m_pEntity);
    }

    public NGfc2String getLimbPtr() {
        return new NGfc2String((void*)Module1.qkp((Gfc2SlabStrip*)m_pEntity), false);
    }
}
