/*
 * Reads the standard-drawing fields of a native standard-door record, extending NGfc2PointDoor.
 * StdDrawingsID and StdElementID are plain ints. StdDrawingsName and StdCode each have an int
 * getter, a has method and a Ptr getter returning a new NGfc2String made with bOwner false. Every
 * method casts m_pEntity to Gfc2StandardDoor* and makes one Gfc2Native call.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

// Wrapper for Gfc2StandardDoor
public class NGfc2StandardDoor : NGfc2PointDoor
{
    /// <summary>
    /// Forwards pEntity and bOwner to NGfc2PointDoor without change.
    /// </summary>
    public unsafe NGfc2StandardDoor(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe int getStdDrawingsID()
    {
            return Gfc2Native.Gfc2StandardDoor_getStdDrawingsID((Gfc2StandardDoor*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdDrawingsID()
    {
            // The one-byte return marshalling maps 0 to false and any nonzero byte to true.
            return Gfc2Native.Gfc2StandardDoor_hasStdDrawingsID((Gfc2StandardDoor*)m_pEntity);
    }
    public unsafe int getStdDrawingsName()
    {
            // Returns the native int for the name, not its text. Use getStdDrawingsNamePtr to
            // reach the string.
            return Gfc2Native.Gfc2StandardDoor_getStdDrawingsName((Gfc2StandardDoor*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdDrawingsName()
    {
            return Gfc2Native.Gfc2StandardDoor_hasStdDrawingsName((Gfc2StandardDoor*)m_pEntity);
    }
    public unsafe NGfc2String getStdDrawingsNamePtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2StandardDoor_getStdDrawingsNamePtr((Gfc2StandardDoor*)m_pEntity), false);
    }
    public unsafe int getStdCode()
    {
            return Gfc2Native.Gfc2StandardDoor_getStdCode((Gfc2StandardDoor*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdCode()
    {
            return Gfc2Native.Gfc2StandardDoor_hasStdCode((Gfc2StandardDoor*)m_pEntity);
    }
    public unsafe NGfc2String getStdCodePtr()
    {
        // Each call wraps whatever pointer the native function returns in a fresh NGfc2String.
        return new NGfc2String((void*)Gfc2Native.Gfc2StandardDoor_getStdCodePtr((Gfc2StandardDoor*)m_pEntity), false);
    }
    public unsafe int getStdElementID()
    {
            return Gfc2Native.Gfc2StandardDoor_getStdElementID((Gfc2StandardDoor*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdElementID()
    {
            return Gfc2Native.Gfc2StandardDoor_hasStdElementID((Gfc2StandardDoor*)m_pEntity);
    }
}
