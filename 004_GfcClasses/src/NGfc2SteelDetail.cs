/*
 * Exposes a native steel-detail property record, derived from NGfc2Property, through one
 * Gfc2Native call per method on m_pEntity cast to Gfc2SteelDetail*. EntityID, Dia, Num, Length and
 * TieinNum are plain ints, while SingleWeight and TotalWeight are doubles. Name, Desc, Level and
 * TieinType each pair an int getter with a Ptr getter that wraps the native pointer in a new
 * NGfc2String. No value is computed or cached here.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

// Wrapper for Gfc2SteelDetail
public class NGfc2SteelDetail : NGfc2Property
{
    /// <summary>
    /// Only forwards pEntity and bOwner to NGfc2Property. MarshalAs on bOwner affects interop
    /// callers, not managed ones.
    /// </summary>
    public unsafe NGfc2SteelDetail(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe int getEntityID()
    {
            // The pointer cast is unchecked, so m_pEntity must really address a Gfc2SteelDetail.
            // Otherwise every getter reads the wrong layout.
            return Gfc2Native.Gfc2SteelDetail_getEntityID((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEntityID()
    {
            return Gfc2Native.Gfc2SteelDetail_hasEntityID((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe int getName()
    {
            // Returns the native int for the name, not its text. The string is reached through
            // getNamePtr.
            return Gfc2Native.Gfc2SteelDetail_getName((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasName()
    {
            return Gfc2Native.Gfc2SteelDetail_hasName((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe NGfc2String getNamePtr()
    {
        // Builds a new NGfc2String with bOwner false on each call. getDescPtr, getLevelPtr and
        // getTieinTypePtr work the same way.
        return new NGfc2String((void*)Gfc2Native.Gfc2SteelDetail_getNamePtr((Gfc2SteelDetail*)m_pEntity), false);
    }
    public unsafe int getDesc()
    {
            return Gfc2Native.Gfc2SteelDetail_getDesc((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDesc()
    {
            return Gfc2Native.Gfc2SteelDetail_hasDesc((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe NGfc2String getDescPtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2SteelDetail_getDescPtr((Gfc2SteelDetail*)m_pEntity), false);
    }
    public unsafe int getLevel()
    {
            return Gfc2Native.Gfc2SteelDetail_getLevel((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLevel()
    {
            return Gfc2Native.Gfc2SteelDetail_hasLevel((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe NGfc2String getLevelPtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2SteelDetail_getLevelPtr((Gfc2SteelDetail*)m_pEntity), false);
    }
    public unsafe int getDia()
    {
            // Dia is an int here, unlike the weight fields, which are doubles.
            return Gfc2Native.Gfc2SteelDetail_getDia((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDia()
    {
            return Gfc2Native.Gfc2SteelDetail_hasDia((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe int getNum()
    {
            return Gfc2Native.Gfc2SteelDetail_getNum((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasNum()
    {
            return Gfc2Native.Gfc2SteelDetail_hasNum((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe int getLength()
    {
            // Length also comes back as an int, so any fractional part is not representable
            // through this getter.
            return Gfc2Native.Gfc2SteelDetail_getLength((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLength()
    {
            return Gfc2Native.Gfc2SteelDetail_hasLength((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe double getSingleWeight()
    {
            // Returns the native double unchanged. No rounding or unit conversion is applied.
            return Gfc2Native.Gfc2SteelDetail_getSingleWeight((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSingleWeight()
    {
            return Gfc2Native.Gfc2SteelDetail_hasSingleWeight((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe double getTotalWeight()
    {
            // TotalWeight is read from the native record, not computed from SingleWeight and Num.
            // With SingleWeight 2.5 and Num 4, this method still returns whatever the record
            // stores, not 10.
            return Gfc2Native.Gfc2SteelDetail_getTotalWeight((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTotalWeight()
    {
            return Gfc2Native.Gfc2SteelDetail_hasTotalWeight((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe int getTieinNum()
    {
            return Gfc2Native.Gfc2SteelDetail_getTieinNum((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTieinNum()
    {
            return Gfc2Native.Gfc2SteelDetail_hasTieinNum((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe int getTieinType()
    {
            // TieinType gives the native int, while getTieinTypePtr gives the string view.
            return Gfc2Native.Gfc2SteelDetail_getTieinType((Gfc2SteelDetail*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTieinType()
    {
            // getTieinType does not call this method first, so any check on it is left to the
            // caller.
            return Gfc2Native.Gfc2SteelDetail_hasTieinType((Gfc2SteelDetail*)m_pEntity);
    }
    public unsafe NGfc2String getTieinTypePtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2SteelDetail_getTieinTypePtr((Gfc2SteelDetail*)m_pEntity), false);
    }
}
