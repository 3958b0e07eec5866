/*
 * Reads values of a native object through the inherited m_pEntity pointer cast to
 * Gfc2LineInsulatingWall*, with one Module1 call per accessor and no state of its own. It derives
 * straight from NGfc2Entity, with no intermediate class between them. Its four start and end
 * elevations follow the int, has and Ptr pattern, and the inner or outer flag is turned into an
 * enum by a cast.
 */
using GfcClasses;
public class NGfc2LineInsulatingWall : NGfc2Entity
{
    public unsafe NGfc2LineInsulatingWall(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public unsafe double getAxisOffset() { return Module1.mwo((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe bool hasAxisOffset() { return Module1.mwp((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe int getStartPtBtmElev() { return Module1.mwr((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe bool hasStartPtBtmElev() { return Module1.mws((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe NGfc2String getStartPtBtmElevPtr() { return new NGfc2String((void*) Module1.mwt((Gfc2LineInsulatingWall*) this. m_pEntity), false); }

    public unsafe int getStartPtTopElev() { return Module1.mwv((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe bool hasStartPtTopElev() { return Module1.mww((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe NGfc2String getStartPtTopElevPtr() { return new NGfc2String((void*) Module1.mwx((Gfc2LineInsulatingWall*) this. m_pEntity), false); }

    public unsafe int getEndPtBtmElev() { return Module1.mwz((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe bool hasEndPtBtmElev() { return Module1.mxa((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe NGfc2String getEndPtBtmElevPtr() { return new NGfc2String((void*) Module1.mxb((Gfc2LineInsulatingWall*) this. m_pEntity), false); }

    public unsafe int getEndPtTopElev() { return Module1.mxd((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe bool hasEndPtTopElev() { return Module1.mxe((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe NGfc2String getEndPtTopElevPtr() { return new NGfc2String((void*) Module1.mxf((Gfc2LineInsulatingWall*) this. m_pEntity), false); }

    /// <summary>
    /// The plain enum cast accepts any native value, so a value outside the named members of
    /// NGfc2InnerOuterFlag is returned without error.
    /// </summary>
    public unsafe NGfc2InnerOuterFlag getInnerOuterFlag() { return (NGfc2InnerOuterFlag)Module1.mxh((Gfc2LineInsulatingWall*) this. m_pEntity); }

    public unsafe bool hasInnerOuterFlag() { return Module1.mxi((Gfc2LineInsulatingWall*) this. m_pEntity); }

};
