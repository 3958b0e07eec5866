/*
 * Provides the same standard-drawing fields as the standard door, for a native Gfc2StandardDoorWin
 * record under NGfc2PointDoorWin. Each method makes a single Gfc2Native call on m_pEntity cast to
 * Gfc2StandardDoorWin*. The name and code have an int getter, a has method and a Ptr getter
 * yielding a new NGfc2String with bOwner false. The two IDs are plain ints.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

// Wrapper for Gfc2StandardDoorWin
public class NGfc2StandardDoorWin : NGfc2PointDoorWin
{
    /// <summary>
    /// Passes both arguments straight to NGfc2PointDoorWin.
    /// </summary>
    public unsafe NGfc2StandardDoorWin(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe int getStdDrawingsID()
    {
            // The unchecked cast requires m_pEntity to address a Gfc2StandardDoorWin. A pointer to
            // another record type would be read with the wrong layout.
            return Gfc2Native.Gfc2StandardDoorWin_getStdDrawingsID((Gfc2StandardDoorWin*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdDrawingsID()
    {
            return Gfc2Native.Gfc2StandardDoorWin_hasStdDrawingsID((Gfc2StandardDoorWin*)m_pEntity);
    }
    public unsafe int getStdDrawingsName()
    {
            // Gives the native int only. The text comes from getStdDrawingsNamePtr.
            return Gfc2Native.Gfc2StandardDoorWin_getStdDrawingsName((Gfc2StandardDoorWin*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdDrawingsName()
    {
            return Gfc2Native.Gfc2StandardDoorWin_hasStdDrawingsName((Gfc2StandardDoorWin*)m_pEntity);
    }
    public unsafe NGfc2String getStdDrawingsNamePtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2StandardDoorWin_getStdDrawingsNamePtr((Gfc2StandardDoorWin*)m_pEntity), false);
    }
    public unsafe int getStdCode()
    {
            return Gfc2Native.Gfc2StandardDoorWin_getStdCode((Gfc2StandardDoorWin*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdCode()
    {
            return Gfc2Native.Gfc2StandardDoorWin_hasStdCode((Gfc2StandardDoorWin*)m_pEntity);
    }
    public unsafe NGfc2String getStdCodePtr()
    {
        // Allocates a new NGfc2String per call around the native address.
        return new NGfc2String((void*)Gfc2Native.Gfc2StandardDoorWin_getStdCodePtr((Gfc2StandardDoorWin*)m_pEntity), false);
    }
    public unsafe int getStdElementID()
    {
            return Gfc2Native.Gfc2StandardDoorWin_getStdElementID((Gfc2StandardDoorWin*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdElementID()
    {
            return Gfc2Native.Gfc2StandardDoorWin_hasStdElementID((Gfc2StandardDoorWin*)m_pEntity);
    }
}
