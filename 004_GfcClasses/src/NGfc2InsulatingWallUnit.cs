/*
 * Exposes six string-backed fields of a native Gfc2InsulatingWallUnit: material, original
 * material, concrete grade and type, and mortar grade and type. Each field has an int getter, a
 * bool has-check, and a Ptr getter that returns a new NGfc2String. The class is also the base of
 * NGfc2LineInsulatingWallUnit, which inherits all of these accessors.
 */
using NetObjectModel;

/// <summary>
/// Every method here casts m_pEntity to Gfc2InsulatingWallUnit*. A derived wrapper calls these
/// methods on its own pointer, so it relies on that pointer being usable as this native type.
/// </summary>
public class NGfc2InsulatingWallUnit : NGfc2Entity
{
    public unsafe NGfc2InsulatingWallUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getMaterial()
    {
        return Module1.mee((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe bool hasMaterial()
    {
        return Module1.mef((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    /// <summary>
    /// The Ptr getter passes false as bOwner and builds a new wrapper each time, so callers should
    /// not expect the same instance back.
    /// </summary>
    public unsafe NGfc2String getMaterialPtr()
    {
        return new NGfc2String(Module1.meg((Gfc2InsulatingWallUnit*)m_pEntity), false);
    }

    public unsafe int getOriginalMaterial()
    {
        return Module1.mei((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe bool hasOriginalMaterial()
    {
        return Module1.mej((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Module1.mek((Gfc2InsulatingWallUnit*)m_pEntity), false);
    }

    /// <summary>
    /// The concrete and mortar fields come in grade and type pairs, and each field has its own
    /// three native calls.
    /// </summary>
    public unsafe int getConcGrade()
    {
        return Module1.mem((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe bool hasConcGrade()
    {
        return Module1.men((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe NGfc2String getConcGradePtr()
    {
        return new NGfc2String(Module1.meo((Gfc2InsulatingWallUnit*)m_pEntity), false);
    }

    public unsafe int getConcType()
    {
        return Module1.meq((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe bool hasConcType()
    {
        return Module1.mer((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe NGfc2String getConcTypePtr()
    {
        return new NGfc2String(Module1.mes((Gfc2InsulatingWallUnit*)m_pEntity), false);
    }

    /// <summary>
    /// The mortar grade triple follows the same get, has and Ptr pattern as the concrete fields
    /// above.
    /// </summary>
    public unsafe int getMortarGrade()
    {
        return Module1.meu((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe bool hasMortarGrade()
    {
        return Module1.mev((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe NGfc2String getMortarGradePtr()
    {
        return new NGfc2String(Module1.mew((Gfc2InsulatingWallUnit*)m_pEntity), false);
    }

    /// <summary>
    /// The mortar type is the last field in the class, with the same three-call pattern as the
    /// others.
    /// </summary>
    public unsafe int getMortarType()
    {
        return Module1.mey((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe bool hasMortarType()
    {
        return Module1.mez((Gfc2InsulatingWallUnit*)m_pEntity);
    }

    public unsafe NGfc2String getMortarTypePtr()
    {
        return new NGfc2String(Module1.mfa((Gfc2InsulatingWallUnit*)m_pEntity), false);
    }
};
