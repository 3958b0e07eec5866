/*
 * Gives managed code read access to a native Gfc2FireSprinkler record through GfcClasses.Module1.
 * Each accessor casts the inherited m_pEntity to GfcClasses.Gfc2FireSprinkler* and returns the
 * native result unchanged. Its five fields (Description, Class, Stander, SystemType and DevElev)
 * each have an int get, a bool has and an NGfc2String Ptr form.
 */
using System.Runtime.InteropServices;

public class NGfc2FireSprinkler : NGfc2Entity
{
    /// <summary>
    /// Passes both arguments to NGfc2Entity unchanged. U1 marshals the flag as a single byte.
    /// </summary>
    public unsafe NGfc2FireSprinkler(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// No has check is made here, so callers call hasDescription themselves when presence matters.
    /// </summary>
    public unsafe int getDescription()
    {
        var s = GfcClasses.Module1.Gfc2FireSprinkler_getDescription((GfcClasses.Gfc2FireSprinkler*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        var s = GfcClasses.Module1.Gfc2FireSprinkler_hasDescription((GfcClasses.Gfc2FireSprinkler*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Returns a fresh NGfc2String on each call, built with false as its second argument.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireSprinkler_getDescriptionPtr((GfcClasses.Gfc2FireSprinkler*)m_pEntity), false);
        return s;
    }
    public unsafe int getClass()
    {
        var s = GfcClasses.Module1.Gfc2FireSprinkler_getClass((GfcClasses.Gfc2FireSprinkler*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        var s = GfcClasses.Module1.Gfc2FireSprinkler_hasClass((GfcClasses.Gfc2FireSprinkler*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getClassPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireSprinkler_getClassPtr((GfcClasses.Gfc2FireSprinkler*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Stander, like the other fields, is read fresh from the native side on every call, with
    /// nothing cached in this object.
    /// </summary>
    public unsafe int getStander()
    {
        var s = GfcClasses.Module1.Gfc2FireSprinkler_getStander((GfcClasses.Gfc2FireSprinkler*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStander()
    {
        var s = GfcClasses.Module1.Gfc2FireSprinkler_hasStander((GfcClasses.Gfc2FireSprinkler*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getStanderPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireSprinkler_getStanderPtr((GfcClasses.Gfc2FireSprinkler*)m_pEntity), false);
        return s;
    }
    public unsafe int getSystemType()
    {
        var s = GfcClasses.Module1.Gfc2FireSprinkler_getSystemType((GfcClasses.Gfc2FireSprinkler*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        var s = GfcClasses.Module1.Gfc2FireSprinkler_hasSystemType((GfcClasses.Gfc2FireSprinkler*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getSystemTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireSprinkler_getSystemTypePtr((GfcClasses.Gfc2FireSprinkler*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// DevElev is the last field of this class and is read as an int, not as a double.
    /// </summary>
    public unsafe int getDevElev()
    {
        var s = GfcClasses.Module1.Gfc2FireSprinkler_getDevElev((GfcClasses.Gfc2FireSprinkler*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDevElev()
    {
        var s = GfcClasses.Module1.Gfc2FireSprinkler_hasDevElev((GfcClasses.Gfc2FireSprinkler*)m_pEntity);
        return s;
    }
    /// <summary>
    /// The pointer is passed to NGfc2String without a null check in this wrapper.
    /// </summary>
    public unsafe NGfc2String getDevElevPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireSprinkler_getDevElevPtr((GfcClasses.Gfc2FireSprinkler*)m_pEntity), false);
        return s;
    }
}
