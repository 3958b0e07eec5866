/*
 * Extends NGfc2InsulatingWallUnit with a thickness double and its has-check, both read by casting
 * m_pEntity to Gfc2LineInsulatingWallUnit*.
 */
using NetObjectModel;

public class NGfc2LineInsulatingWallUnit : NGfc2InsulatingWallUnit
{
    public unsafe NGfc2LineInsulatingWallUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe double getThickness()
    {
        return Module1.mxl((Gfc2LineInsulatingWallUnit*)m_pEntity);
    }

    public unsafe bool hasThickness()
    {
        return Module1.mxm((Gfc2LineInsulatingWallUnit*)m_pEntity);
    }
};
