/*
 * Wraps a native Gfc2InternalPt, one element of the list in NGfc2InternalChart. The point holds
 * two 3D vector fields, P and TVec, returned as NGfc2Vector3d. It holds four 2D vector fields, UV,
 * ST, UVDir and STDir, returned as NGfc2Vector2d. T is a plain double with a has-check. Every
 * accessor is a single stateless Module1 call on the inherited m_pEntity.
 */
using NetObjectModel;
using braletor.objectbufnet;

public class NGfc2InternalPt : Entity
{
    public unsafe NGfc2InternalPt(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getP()
    {
        return Module1.mfw((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe bool hasP()
    {
        return Module1.mfx((Gfc2InternalPt*)m_pEntity);
    }

    /// <summary>
    /// Each call creates a new NGfc2Vector3d with bOwner false around the pointer Module1 returns.
    /// </summary>
    public unsafe NGfc2Vector3d getPPtr()
    {
        return new NGfc2Vector3d(Module1.mfy((Gfc2InternalPt*)m_pEntity), false);
    }

    public unsafe int getTVec()
    {
        return Module1.mga((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe bool hasTVec()
    {
        return Module1.mgb((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe NGfc2Vector3d getTVecPtr()
    {
        return new NGfc2Vector3d(Module1.mgc((Gfc2InternalPt*)m_pEntity), false);
    }

    /// <summary>
    /// T is the only field with no Ptr getter, so its double is returned directly.
    /// </summary>
    public unsafe double getT()
    {
        return Module1.mge((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe bool hasT()
    {
        return Module1.mgf((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe int getUV()
    {
        return Module1.mgh((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe bool hasUV()
    {
        return Module1.mgi((Gfc2InternalPt*)m_pEntity);
    }

    /// <summary>
    /// UV and ST each have a matching Dir field, and all four use the same int, has and Ptr triple
    /// with NGfc2Vector2d.
    /// </summary>
    public unsafe NGfc2Vector2d getUVPtr()
    {
        return new NGfc2Vector2d(Module1.mgj((Gfc2InternalPt*)m_pEntity), false);
    }

    public unsafe int getST()
    {
        return Module1.mgl((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe bool hasST()
    {
        return Module1.mgm((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe NGfc2Vector2d getSTPtr()
    {
        return new NGfc2Vector2d(Module1.mgn((Gfc2InternalPt*)m_pEntity), false);
    }

    public unsafe int getUVDir()
    {
        return Module1.mgp((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe bool hasUVDir()
    {
        return Module1.mgq((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe NGfc2Vector2d getUVDirPtr()
    {
        return new NGfc2Vector2d(Module1.mgr((Gfc2InternalPt*)m_pEntity), false);
    }

    /// <summary>
    /// STDir is the last 2D vector field and wraps its pointer the same way as the other three.
    /// </summary>
    public unsafe int getSTDir()
    {
        return Module1.mgt((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe bool hasSTDir()
    {
        return Module1.mgu((Gfc2InternalPt*)m_pEntity);
    }

    public unsafe NGfc2Vector2d getSTDirPtr()
    {
        return new NGfc2Vector2d(Module1.mgv((Gfc2InternalPt*)m_pEntity), false);
    }
};
