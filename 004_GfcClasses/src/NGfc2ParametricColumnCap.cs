/*
 * Reads a native column-cap entity by casting the inherited m_pEntity pointer to
 * Gfc2ParametricColumnCap* and making one Module1 call per method, with no state of its own. The
 * top elevation has an int getter and an NGfc2String Ptr form. The cap type is an int. Three
 * section width/height pairs and two heights are doubles, and the edge flag is a bool. Every field
 * has a has method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2ParametricColumnCap : NGfc2ColumnCap
{
    public unsafe NGfc2ParametricColumnCap(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns an int from one Module1 call. getTopElevPtr uses a different call to get the
    /// NGfc2String form.
    /// </summary>
    public unsafe int getTopElev()
    {
        return Module1.nzg((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTopElev()
    {
        return Module1.nzh((Gfc2ParametricColumnCap*) m_pEntity);
    }

    /// <summary>
    /// Creates a new NGfc2String with bOwner false on every call.
    /// </summary>
    public unsafe NGfc2String getTopElevPtr() => new NGfc2String((void*) Module1.nzi((Gfc2ParametricColumnCap*) m_pEntity), false);

    public unsafe int getColumnCapType()
    {
        return Module1.nzk((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasColumnCapType()
    {
        return Module1.nzl((Gfc2ParametricColumnCap*) m_pEntity);
    }

    /// <summary>
    /// Suffixes 1 to 3 select three independent width and height pairs. ColumnBase has only two, so
    /// code shared between the two wrappers cannot assume the third pair exists there.
    /// </summary>
    public unsafe double getSectionWidth1()
    {
        return Module1.nzn((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionWidth1()
    {
        return Module1.nzo((Gfc2ParametricColumnCap*) m_pEntity);
    }

    public unsafe double getSectionHeight1()
    {
        return Module1.nzq((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionHeight1()
    {
        return Module1.nzr((Gfc2ParametricColumnCap*) m_pEntity);
    }

    public unsafe double getSectionWidth2()
    {
        return Module1.nzt((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionWidth2()
    {
        return Module1.nzu((Gfc2ParametricColumnCap*) m_pEntity);
    }

    public unsafe double getSectionHeight2()
    {
        return Module1.nzw((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionHeight2()
    {
        return Module1.nzx((Gfc2ParametricColumnCap*) m_pEntity);
    }

    /// <summary>
    /// The third width/height pair exists only on this cap wrapper, and has its own has methods.
    /// </summary>
    public unsafe double getSectionWidth3()
    {
        return Module1.nzz((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionWidth3()
    {
        return Module1.oaa((Gfc2ParametricColumnCap*) m_pEntity);
    }

    public unsafe double getSectionHeight3()
    {
        return Module1.oac((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionHeight3()
    {
        return Module1.oad((Gfc2ParametricColumnCap*) m_pEntity);
    }

    /// <summary>
    /// Height1 and Height2 are separate doubles, each with a has method. The cap has no single
    /// getHeight like the one on NGfc2ParametricColumnBase.
    /// </summary>
    public unsafe double getHeight1()
    {
        return Module1.oaf((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasHeight1()
    {
        return Module1.oag((Gfc2ParametricColumnCap*) m_pEntity);
    }

    public unsafe double getHeight2()
    {
        return Module1.oai((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasHeight2()
    {
        return Module1.oaj((Gfc2ParametricColumnCap*) m_pEntity);
    }

    /// <summary>
    /// Returns a bool with one-byte marshalling. Check hasIsEdge first to tell whether false was
    /// actually stored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool getIsEdge()
    {
        return Module1.oal((Gfc2ParametricColumnCap*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasIsEdge()
    {
        return Module1.oam((Gfc2ParametricColumnCap*) m_pEntity);
    }
}
