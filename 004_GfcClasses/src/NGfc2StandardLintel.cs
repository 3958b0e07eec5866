/*
 * Exposes the standard-drawing fields of a native lintel record, on top of NGfc2PointLintel. Every
 * method casts m_pEntity to Gfc2StandardLintel* and makes exactly one Gfc2Native call.
 * StdDrawingsName and StdCode each offer an int getter, a has method and an NGfc2String Ptr getter
 * built with bOwner false. StdDrawingsID and StdElementID are plain ints.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

// Wrapper for Gfc2StandardLintel
public class NGfc2StandardLintel : NGfc2PointLintel
{
    /// <summary>
    /// Hands pEntity and bOwner unchanged to NGfc2PointLintel.
    /// </summary>
    public unsafe NGfc2StandardLintel(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe int getStdDrawingsID()
    {
            // Returns the native value directly and does not call hasStdDrawingsID first.
            return Gfc2Native.Gfc2StandardLintel_getStdDrawingsID((Gfc2StandardLintel*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdDrawingsID()
    {
            return Gfc2Native.Gfc2StandardLintel_hasStdDrawingsID((Gfc2StandardLintel*)m_pEntity);
    }
    public unsafe int getStdDrawingsName()
    {
            return Gfc2Native.Gfc2StandardLintel_getStdDrawingsName((Gfc2StandardLintel*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdDrawingsName()
    {
            return Gfc2Native.Gfc2StandardLintel_hasStdDrawingsName((Gfc2StandardLintel*)m_pEntity);
    }
    public unsafe NGfc2String getStdDrawingsNamePtr()
    {
        // Creates a new string wrapper each time, so comparing two results by reference tells
        // nothing about the native string.
        return new NGfc2String((void*)Gfc2Native.Gfc2StandardLintel_getStdDrawingsNamePtr((Gfc2StandardLintel*)m_pEntity), false);
    }
    public unsafe int getStdCode()
    {
            return Gfc2Native.Gfc2StandardLintel_getStdCode((Gfc2StandardLintel*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdCode()
    {
            return Gfc2Native.Gfc2StandardLintel_hasStdCode((Gfc2StandardLintel*)m_pEntity);
    }
    public unsafe NGfc2String getStdCodePtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2StandardLintel_getStdCodePtr((Gfc2StandardLintel*)m_pEntity), false);
    }
    public unsafe int getStdElementID()
    {
            return Gfc2Native.Gfc2StandardLintel_getStdElementID((Gfc2StandardLintel*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdElementID()
    {
            return Gfc2Native.Gfc2StandardLintel_hasStdElementID((Gfc2StandardLintel*)m_pEntity);
    }
}
