/*
 * Wraps a native Gfc2InsulatingWall. It exposes an inner/outer flag as an enum and a layer list
 * through count, clear, an indexed int getter and an indexed Ptr getter. Each layer comes back as
 * an NGfc2LineInsulatingWallUnit.
 */
using NetObjectModel;

public class NGfc2InsulatingWall : NGfc2Entity
{
    public unsafe NGfc2InsulatingWall(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe NGfc2InnerOuterFlag getInnerOuterFlag()
    {
        return (NGfc2InnerOuterFlag)Module1.mdv((Gfc2InsulatingWall*)m_pEntity);
    }

    public unsafe bool hasInnerOuterFlag()
    {
        return Module1.mdw((Gfc2InsulatingWall*)m_pEntity);
    }

    public unsafe int getLayersCount()
    {
        return Module1.mdx((Gfc2InsulatingWall*)m_pEntity);
    }

    public unsafe void clearLayers()
    {
        Module1.mdy((Gfc2InsulatingWall*)m_pEntity);
    }

    public unsafe int getLayers(int nIndex)
    {
        return Module1.mea((Gfc2InsulatingWall*)m_pEntity, nIndex);
    }

    /// <summary>
    /// nIndex goes straight to Module1 with no range test in this wrapper. The result is wrapped in
    /// a new NGfc2LineInsulatingWallUnit with bOwner false on each call.
    /// </summary>
    public unsafe NGfc2LineInsulatingWallUnit getLayersPtr(int nIndex)
    {
        return new NGfc2LineInsulatingWallUnit(Module1.meb((Gfc2InsulatingWall*)m_pEntity, nIndex), false);
    }
};
