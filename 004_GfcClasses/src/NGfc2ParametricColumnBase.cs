/*
 * Reads a native column-base entity by casting the inherited m_pEntity pointer to
 * Gfc2ParametricColumnBase* and making one Module1 call per method, so it keeps no state. Bottom
 * and top elevations come as int getters with NGfc2String Ptr forms. The base type is an int. The
 * two section sizes and the height are doubles, and the edge flag is a bool. Every field has its
 * own has method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2ParametricColumnBase : NGfc2ColumnBase
{
    public unsafe NGfc2ParametricColumnBase(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns an int from one Module1 call. getBottomElevPtr uses a different call and wraps its
    /// pointer in an NGfc2String.
    /// </summary>
    public unsafe int getBottomElev()
    {
        return Module1.nyc((Gfc2ParametricColumnBase*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBottomElev()
    {
        return Module1.nyd((Gfc2ParametricColumnBase*) m_pEntity);
    }

    /// <summary>
    /// Creates a new NGfc2String with bOwner false on every call.
    /// </summary>
    public unsafe NGfc2String getBottomElevPtr() => new NGfc2String((void*) Module1.nye((Gfc2ParametricColumnBase*) m_pEntity), false);

    public unsafe int getColumnBaseType()
    {
        return Module1.nyg((Gfc2ParametricColumnBase*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasColumnBaseType()
    {
        return Module1.nyh((Gfc2ParametricColumnBase*) m_pEntity);
    }

    /// <summary>
    /// The suffixes 1 and 2 select two independent width and height pairs, each read by its own
    /// Module1 call. Nothing here relates one pair to the other.
    /// </summary>
    public unsafe double getSectionWidth1()
    {
        return Module1.nyj((Gfc2ParametricColumnBase*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionWidth1()
    {
        return Module1.nyk((Gfc2ParametricColumnBase*) m_pEntity);
    }

    public unsafe double getSectionHeight1()
    {
        return Module1.nym((Gfc2ParametricColumnBase*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionHeight1()
    {
        return Module1.nyn((Gfc2ParametricColumnBase*) m_pEntity);
    }

    public unsafe double getSectionWidth2()
    {
        return Module1.nyp((Gfc2ParametricColumnBase*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionWidth2()
    {
        return Module1.nyq((Gfc2ParametricColumnBase*) m_pEntity);
    }

    public unsafe double getSectionHeight2()
    {
        return Module1.nys((Gfc2ParametricColumnBase*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionHeight2()
    {
        return Module1.nyt((Gfc2ParametricColumnBase*) m_pEntity);
    }

    public unsafe double getHeight()
    {
        return Module1.nyv((Gfc2ParametricColumnBase*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasHeight()
    {
        return Module1.nyw((Gfc2ParametricColumnBase*) m_pEntity);
    }

    /// <summary>
    /// The top elevation follows the same pattern as the bottom elevation: an int getter, a has
    /// method, and an NGfc2String Ptr form built with bOwner false.
    /// </summary>
    public unsafe int getTopElev()
    {
        return Module1.nyy((Gfc2ParametricColumnBase*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTopElev()
    {
        return Module1.nyz((Gfc2ParametricColumnBase*) m_pEntity);
    }

    public unsafe NGfc2String getTopElevPtr() => new NGfc2String((void*) Module1.nza((Gfc2ParametricColumnBase*) m_pEntity), false);

    /// <summary>
    /// This getter returns a bool rather than a number, so it uses the same one-byte return
    /// marshalling as the has methods. Call hasIsEdge to tell a stored false apart from an absent
    /// field.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool getIsEdge()
    {
        return Module1.nzc((Gfc2ParametricColumnBase*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasIsEdge()
    {
        return Module1.nzd((Gfc2ParametricColumnBase*) m_pEntity);
    }
}
