/*
 * Reads concrete type, concrete grade, material and original material from a native pile entity
 * through m_pEntity cast to Gfc2Pile*, one Module1 call per method. Each field comes as an int
 * getter, a has method, and an NGfc2String Ptr form. Subclasses such as NGfc2ParametricPile
 * inherit these and read the same pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2Pile : NGfc2Entity
{
    public unsafe NGfc2Pile(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getConcType()
    {
        return Module1.oek((Gfc2Pile*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcType()
    {
        return Module1.oel((Gfc2Pile*) m_pEntity);
    }

    /// <summary>
    /// Creates a new NGfc2String with bOwner false on every call. The same pattern applies to the
    /// grade, material and original material Ptr getters.
    /// </summary>
    public unsafe NGfc2String getConcTypePtr() => new NGfc2String((void*) Module1.oem((Gfc2Pile*) m_pEntity), false);

    public unsafe int getConcGrade()
    {
        return Module1.oeo((Gfc2Pile*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcGrade()
    {
        return Module1.oep((Gfc2Pile*) m_pEntity);
    }

    public unsafe NGfc2String getConcGradePtr() => new NGfc2String((void*) Module1.oeq((Gfc2Pile*) m_pEntity), false);

    public unsafe int getMaterial()
    {
        return Module1.oes((Gfc2Pile*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        return Module1.oet((Gfc2Pile*) m_pEntity);
    }

    public unsafe NGfc2String getMaterialPtr() => new NGfc2String((void*) Module1.oeu((Gfc2Pile*) m_pEntity), false);

    /// <summary>
    /// Original material is a separate field from material, with its own Module1 calls. Reading one
    /// never falls back to the other in this wrapper.
    /// </summary>
    public unsafe int getOriginalMaterial()
    {
        return Module1.oew((Gfc2Pile*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOriginalMaterial()
    {
        return Module1.oex((Gfc2Pile*) m_pEntity);
    }

    public unsafe NGfc2String getOriginalMaterialPtr() => new NGfc2String((void*) Module1.oey((Gfc2Pile*) m_pEntity), false);
}
