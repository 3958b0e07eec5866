/*
 * Gives managed code read access to a native Gfc2FireProtection record through GfcClasses.Module1
 * calls. Each accessor casts the inherited m_pEntity to GfcClasses.Gfc2FireProtection* and returns
 * the native result unchanged. No state is held beyond what NGfc2Entity keeps. The six fields
 * (Description, Class, Stander, SystemType, DevElev and Type) each have an int get, a bool has and
 * an NGfc2String Ptr form. Each of these is a separate native call that callers combine as they
 * need.
 */
using System.Runtime.InteropServices;

public class NGfc2FireProtection : NGfc2Entity
{
    /// <summary>
    /// Forwards both arguments unchanged to NGfc2Entity. This class adds no fields of its own.
    /// </summary>
    public unsafe NGfc2FireProtection(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Makes no has check, so callers that need to know whether the field is set pair this with
    /// hasDescription.
    /// </summary>
    public unsafe int getDescription()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_getDescription((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    /// <summary>
    /// The bool is marshalled as a single byte when this method is called across an interop
    /// boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_hasDescription((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Each call creates a new NGfc2String over the returned pointer and passes false as the second
    /// argument, not a caller-chosen flag as entities receive.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireProtection_getDescriptionPtr((GfcClasses.Gfc2FireProtection*)m_pEntity), false);
        return s;
    }
    public unsafe int getClass()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_getClass((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_hasClass((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getClassPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireProtection_getClassPtr((GfcClasses.Gfc2FireProtection*)m_pEntity), false);
        return s;
    }
    public unsafe int getStander()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_getStander((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStander()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_hasStander((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getStanderPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireProtection_getStanderPtr((GfcClasses.Gfc2FireProtection*)m_pEntity), false);
        return s;
    }
    public unsafe int getSystemType()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_getSystemType((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_hasSystemType((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getSystemTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireProtection_getSystemTypePtr((GfcClasses.Gfc2FireProtection*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// DevElev is read as an int here, unlike the double-typed Diameter and ProtectThickness fields
    /// of other wrappers in this set.
    /// </summary>
    public unsafe int getDevElev()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_getDevElev((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDevElev()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_hasDevElev((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getDevElevPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireProtection_getDevElevPtr((GfcClasses.Gfc2FireProtection*)m_pEntity), false);
        return s;
    }
    public unsafe int getType()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_getType((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasType()
    {
        var s = GfcClasses.Module1.Gfc2FireProtection_hasType((GfcClasses.Gfc2FireProtection*)m_pEntity);
        return s;
    }
    /// <summary>
    /// The pointer goes to NGfc2String without any null check in this wrapper.
    /// </summary>
    public unsafe NGfc2String getTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireProtection_getTypePtr((GfcClasses.Gfc2FireProtection*)m_pEntity), false);
        return s;
    }
}
