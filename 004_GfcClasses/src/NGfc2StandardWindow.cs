/*
 * Provides the standard-drawing fields of a native standard-window record under NGfc2PointWindow.
 * Each method makes a single Gfc2Native call on m_pEntity cast to Gfc2StandardWindow*.
 * StdDrawingsName and StdCode pair an int getter with a Ptr getter that returns a new NGfc2String
 * with bOwner false. StdDrawingsID and StdElementID are ints.
 */
using System.Runtime.InteropServices;
using GSYSClasses;

#pragma warning disable 1591

// Wrapper for Gfc2StandardWindow
public class NGfc2StandardWindow : NGfc2PointWindow
{
    /// <summary>
    /// Passes both arguments straight through to NGfc2PointWindow.
    /// </summary>
    public unsafe NGfc2StandardWindow(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe int getStdDrawingsID()
    {
            return Gfc2Native.Gfc2StandardWindow_getStdDrawingsID((Gfc2StandardWindow*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdDrawingsID()
    {
            // One-byte bool marshalling: 0 reads as false and any nonzero byte as true.
            return Gfc2Native.Gfc2StandardWindow_hasStdDrawingsID((Gfc2StandardWindow*)m_pEntity);
    }
    public unsafe int getStdDrawingsName()
    {
            return Gfc2Native.Gfc2StandardWindow_getStdDrawingsName((Gfc2StandardWindow*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdDrawingsName()
    {
            return Gfc2Native.Gfc2StandardWindow_hasStdDrawingsName((Gfc2StandardWindow*)m_pEntity);
    }
    public unsafe NGfc2String getStdDrawingsNamePtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2StandardWindow_getStdDrawingsNamePtr((Gfc2StandardWindow*)m_pEntity), false);
    }
    public unsafe int getStdCode()
    {
            // Returns the native int, not the code text. Use getStdCodePtr for the string.
            return Gfc2Native.Gfc2StandardWindow_getStdCode((Gfc2StandardWindow*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdCode()
    {
            return Gfc2Native.Gfc2StandardWindow_hasStdCode((Gfc2StandardWindow*)m_pEntity);
    }
    public unsafe NGfc2String getStdCodePtr()
    {
        // Each call wraps the returned native pointer in a fresh NGfc2String.
        return new NGfc2String((void*)Gfc2Native.Gfc2StandardWindow_getStdCodePtr((Gfc2StandardWindow*)m_pEntity), false);
    }
    public unsafe int getStdElementID()
    {
            return Gfc2Native.Gfc2StandardWindow_getStdElementID((Gfc2StandardWindow*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdElementID()
    {
            return Gfc2Native.Gfc2StandardWindow_hasStdElementID((Gfc2StandardWindow*)m_pEntity);
    }
}
