/*
 * Reads the standard-drawing fields of a native precast-slab record, extending
 * NGfc2PointPrecastSlab. Each method casts m_pEntity to Gfc2StandardPrecastSlab* and forwards it
 * to one Gfc2Native function. StdDrawingsName and StdCode return an int from their plain getters
 * and a new NGfc2String, made with bOwner false, from their Ptr getters. The two IDs are ints, and
 * every field has a has method.
 */
using System.Runtime.InteropServices;
using GSYSClasses;

#pragma warning disable 1591

// Wrapper for Gfc2StandardPrecastSlab
public class NGfc2StandardPrecastSlab : NGfc2PointPrecastSlab
{
    /// <summary>
    /// Forwards pEntity and bOwner unchanged to NGfc2PointPrecastSlab.
    /// </summary>
    public unsafe NGfc2StandardPrecastSlab(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe int getStdDrawingsID()
    {
            // The pointer cast is unchecked, so m_pEntity must address a Gfc2StandardPrecastSlab.
            return Gfc2Native.Gfc2StandardPrecastSlab_getStdDrawingsID((Gfc2StandardPrecastSlab*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdDrawingsID()
    {
            return Gfc2Native.Gfc2StandardPrecastSlab_hasStdDrawingsID((Gfc2StandardPrecastSlab*)m_pEntity);
    }
    public unsafe int getStdDrawingsName()
    {
            // Gives the native int for the name. The text itself comes only from
            // getStdDrawingsNamePtr.
            return Gfc2Native.Gfc2StandardPrecastSlab_getStdDrawingsName((Gfc2StandardPrecastSlab*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdDrawingsName()
    {
            return Gfc2Native.Gfc2StandardPrecastSlab_hasStdDrawingsName((Gfc2StandardPrecastSlab*)m_pEntity);
    }
    public unsafe NGfc2String getStdDrawingsNamePtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2StandardPrecastSlab_getStdDrawingsNamePtr((Gfc2StandardPrecastSlab*)m_pEntity), false);
    }
    public unsafe int getStdCode()
    {
            return Gfc2Native.Gfc2StandardPrecastSlab_getStdCode((Gfc2StandardPrecastSlab*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdCode()
    {
            return Gfc2Native.Gfc2StandardPrecastSlab_hasStdCode((Gfc2StandardPrecastSlab*)m_pEntity);
    }
    public unsafe NGfc2String getStdCodePtr()
    {
        // Returns a new NGfc2String around the native pointer on every call.
        return new NGfc2String((void*)Gfc2Native.Gfc2StandardPrecastSlab_getStdCodePtr((Gfc2StandardPrecastSlab*)m_pEntity), false);
    }
    public unsafe int getStdElementID()
    {
            return Gfc2Native.Gfc2StandardPrecastSlab_getStdElementID((Gfc2StandardPrecastSlab*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStdElementID()
    {
            return Gfc2Native.Gfc2StandardPrecastSlab_hasStdElementID((Gfc2StandardPrecastSlab*)m_pEntity);
    }
}
