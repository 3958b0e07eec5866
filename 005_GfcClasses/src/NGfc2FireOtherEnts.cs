/*
 * Gives managed code read access to the fields of a native Gfc2FireOtherEnts record through
 * functions in GfcClasses.Module1. Each accessor casts the inherited m_pEntity pointer to
 * GfcClasses.Gfc2FireOtherEnts* and passes it to one native function. The result comes back
 * unchanged, with no caching, so every call reaches the native side again. Most fields come as
 * three methods: a get returning an int, a has returning a bool, and a Ptr form that wraps the
 * returned pointer in an NGfc2String. PipeLen and Diameter have no Ptr form, and Diameter is read
 * as a double.
 */
using System.Runtime.InteropServices;

public class NGfc2FireOtherEnts : NGfc2Entity
{
    /// <summary>
    /// Passes the native pointer and the ownership flag straight to NGfc2Entity, and every accessor
    /// below reads the pointer back from the inherited m_pEntity. U1 marshals the flag as a single
    /// byte.
    /// </summary>
    public unsafe NGfc2FireOtherEnts(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns the int from the native getter without first calling hasDescription, so a caller
    /// that must know whether the field is set calls hasDescription itself.
    /// </summary>
    public unsafe int getDescription()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_getDescription((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    /// <summary>
    /// U1 makes the bool cross an interop boundary as one byte, 1 for true and 0 for false, rather
    /// than the default four-byte form.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_hasDescription((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Builds a new NGfc2String around the raw pointer on every call, so two calls give two wrapper
    /// objects. The second argument is the literal false, whereas entity wrappers receive that flag
    /// from their caller.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireOtherEnts_getDescriptionPtr((GfcClasses.Gfc2FireOtherEnts*)m_pEntity), false);
        return s;
    }
    public unsafe int getMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_getMaterial((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_hasMaterial((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getMaterialPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireOtherEnts_getMaterialPtr((GfcClasses.Gfc2FireOtherEnts*)m_pEntity), false);
        return s;
    }
    public unsafe int getClass()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_getClass((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_hasClass((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getClassPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireOtherEnts_getClassPtr((GfcClasses.Gfc2FireOtherEnts*)m_pEntity), false);
        return s;
    }
    public unsafe int getPipeType()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_getPipeType((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPipeType()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_hasPipeType((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getPipeTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireOtherEnts_getPipeTypePtr((GfcClasses.Gfc2FireOtherEnts*)m_pEntity), false);
        return s;
    }
    public unsafe int getStander()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_getStander((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStander()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_hasStander((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getStanderPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireOtherEnts_getStanderPtr((GfcClasses.Gfc2FireOtherEnts*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// PipeLen has only get and has forms, so unlike Description or Material it cannot be reached
    /// as an NGfc2String.
    /// </summary>
    public unsafe int getPipeLen()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_getPipeLen((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPipeLen()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_hasPipeLen((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    public unsafe int getSystemType()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_getSystemType((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_hasSystemType((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getSystemTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireOtherEnts_getSystemTypePtr((GfcClasses.Gfc2FireOtherEnts*)m_pEntity), false);
        return s;
    }
    public unsafe int getDevElev()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_getDevElev((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDevElev()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_hasDevElev((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getDevElevPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireOtherEnts_getDevElevPtr((GfcClasses.Gfc2FireOtherEnts*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Diameter is the only field in this class read as a double, and it is returned exactly as the
    /// native function yields it, with no rounding or unit change.
    /// </summary>
    public unsafe double getDiameter()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_getDiameter((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDiameter()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_hasDiameter((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Type repeats the pattern used for the other fields: the int comes straight from the native
    /// getter, and hasType is a separate call.
    /// </summary>
    public unsafe int getType()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_getType((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasType()
    {
        var s = GfcClasses.Module1.Gfc2FireOtherEnts_hasType((GfcClasses.Gfc2FireOtherEnts*)m_pEntity);
        return s;
    }
    /// <summary>
    /// The wrapper does no null check on the native pointer before handing it to NGfc2String.
    /// </summary>
    public unsafe NGfc2String getTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireOtherEnts_getTypePtr((GfcClasses.Gfc2FireOtherEnts*)m_pEntity), false);
        return s;
    }
}
