/*
 * Wraps a native trench unit over NGfc2Entity and is the type that NGfc2Trench.getUnitsPtr returns
 * and that NGfc2LineTrenchUnit extends. It exposes five attributes: concrete grade and type,
 * mortar grade and type, material, and original material. Each attribute has an int getter, a has
 * check and a Ptr getter returning NGfc2String. Every method casts the inherited m_pEntity to
 * Gfc2TrenchUnit* and makes one Module1 call, so a subclass reaches these attributes through the
 * same cast.
 */
using System.Runtime.InteropServices;

public class NGfc2TrenchUnit : NGfc2Entity
{
    /// <summary>
    /// Hands the native pointer and the single byte owner flag straight to NGfc2Entity.
    /// </summary>
    public unsafe NGfc2TrenchUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getConcGrade()
    {
        // Returns an int, and getConcGradePtr calls a different Module1 function.
        return Module1.rer((Gfc2TrenchUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcGrade()
    {
        // The bool result is marshaled as one byte, as is every has method in this class.
        return Module1.res((Gfc2TrenchUnit*)m_pEntity);
    }

    public unsafe NGfc2String getConcGradePtr()
    {
        // Wraps the returned pointer in a new NGfc2String with false as the owner flag, so each
        // call yields a separate managed object.
        return new NGfc2String(Module1.ret((Gfc2TrenchUnit*)m_pEntity), false);
    }

    public unsafe int getConcType()
    {
        return Module1.rev((Gfc2TrenchUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcType()
    {
        return Module1.rew((Gfc2TrenchUnit*)m_pEntity);
    }

    public unsafe NGfc2String getConcTypePtr()
    {
        return new NGfc2String(Module1.rex((Gfc2TrenchUnit*)m_pEntity), false);
    }

    public unsafe int getMortarGrade()
    {
        return Module1.rez((Gfc2TrenchUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarGrade()
    {
        return Module1.rfa((Gfc2TrenchUnit*)m_pEntity);
    }

    public unsafe NGfc2String getMortarGradePtr()
    {
        return new NGfc2String(Module1.rfb((Gfc2TrenchUnit*)m_pEntity), false);
    }

    public unsafe int getMortarType()
    {
        return Module1.rfd((Gfc2TrenchUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarType()
    {
        return Module1.rfe((Gfc2TrenchUnit*)m_pEntity);
    }

    public unsafe NGfc2String getMortarTypePtr()
    {
        return new NGfc2String(Module1.rff((Gfc2TrenchUnit*)m_pEntity), false);
    }

    public unsafe int getMaterial()
    {
        return Module1.rfh((Gfc2TrenchUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        return Module1.rfi((Gfc2TrenchUnit*)m_pEntity);
    }

    public unsafe NGfc2String getMaterialPtr()
    {
        // Follows the same pattern as the other Ptr getters: a fresh non-owner wrapper on each
        // call.
        return new NGfc2String(Module1.rfj((Gfc2TrenchUnit*)m_pEntity), false);
    }

    public unsafe int getOriginalMaterial()
    {
        return Module1.rfl((Gfc2TrenchUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOriginalMaterial()
    {
        return Module1.rfm((Gfc2TrenchUnit*)m_pEntity);
    }

    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Module1.rfn((Gfc2TrenchUnit*)m_pEntity), false);
    }
}
