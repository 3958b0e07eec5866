/*
 * Gives managed code read access to a native Gfc2Fixture record through GfcClasses.Module1. Each
 * accessor casts the inherited m_pEntity to GfcClasses.Gfc2Fixture* and returns the native result
 * unchanged, with no caching. The six fields (Description, Class, Material, Stander, SystemType
 * and DevElev) each have an int get, a bool has and an NGfc2String Ptr form.
 */
using System.Runtime.InteropServices;

public class NGfc2Fixture : NGfc2Entity
{
    /// <summary>
    /// Hands both arguments to NGfc2Entity unchanged. The accessors read the pointer back from
    /// m_pEntity.
    /// </summary>
    public unsafe NGfc2Fixture(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Makes no has check, so callers pair this with hasDescription when they must know whether the
    /// field is set.
    /// </summary>
    public unsafe int getDescription()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_getDescription((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_hasDescription((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Builds a new NGfc2String on every call, with false as its second argument.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2Fixture_getDescriptionPtr((GfcClasses.Gfc2Fixture*)m_pEntity), false);
        return s;
    }
    public unsafe int getClass()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_getClass((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_hasClass((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getClassPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2Fixture_getClassPtr((GfcClasses.Gfc2Fixture*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Material is read through its own trio of native functions, like the other fields.
    /// </summary>
    public unsafe int getMaterial()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_getMaterial((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_hasMaterial((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getMaterialPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2Fixture_getMaterialPtr((GfcClasses.Gfc2Fixture*)m_pEntity), false);
        return s;
    }
    public unsafe int getStander()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_getStander((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStander()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_hasStander((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getStanderPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2Fixture_getStanderPtr((GfcClasses.Gfc2Fixture*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// SystemType's has, get and Ptr forms are independent native calls. They are not taken
    /// together in one snapshot.
    /// </summary>
    public unsafe int getSystemType()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_getSystemType((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_hasSystemType((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getSystemTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2Fixture_getSystemTypePtr((GfcClasses.Gfc2Fixture*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// DevElev is read as an int, the same as in the sprinkler and protection wrappers.
    /// </summary>
    public unsafe int getDevElev()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_getDevElev((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDevElev()
    {
        var s = GfcClasses.Module1.Gfc2Fixture_hasDevElev((GfcClasses.Gfc2Fixture*)m_pEntity);
        return s;
    }
    /// <summary>
    /// The wrapper does no null check on the native pointer before passing it to NGfc2String.
    /// </summary>
    public unsafe NGfc2String getDevElevPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2Fixture_getDevElevPtr((GfcClasses.Gfc2Fixture*)m_pEntity), false);
        return s;
    }
}
