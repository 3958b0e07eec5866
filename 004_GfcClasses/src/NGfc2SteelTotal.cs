/*
 * Reads a native steel-total property record, derived from NGfc2Property. Each method casts
 * m_pEntity to Gfc2SteelTotal* and makes one Gfc2Native call. CompType, Level and Unit have an int
 * getter, a has method and a Ptr getter returning a new NGfc2String with bOwner false. Dia is an
 * int and Weight a double.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

// Wrapper for Gfc2SteelTotal
public class NGfc2SteelTotal : NGfc2Property
{
    /// <summary>
    /// Forwards both arguments unchanged to NGfc2Property.
    /// </summary>
    public unsafe NGfc2SteelTotal(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe int getCompType()
    {
            return Gfc2Native.Gfc2SteelTotal_getCompType((Gfc2SteelTotal*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCompType()
    {
            return Gfc2Native.Gfc2SteelTotal_hasCompType((Gfc2SteelTotal*)m_pEntity);
    }
    public unsafe NGfc2String getCompTypePtr()
    {
        // Each call creates a fresh wrapper over the native pointer, so results are not shared
        // between calls.
        return new NGfc2String((void*)Gfc2Native.Gfc2SteelTotal_getCompTypePtr((Gfc2SteelTotal*)m_pEntity), false);
    }
    public unsafe int getLevel()
    {
            return Gfc2Native.Gfc2SteelTotal_getLevel((Gfc2SteelTotal*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLevel()
    {
            return Gfc2Native.Gfc2SteelTotal_hasLevel((Gfc2SteelTotal*)m_pEntity);
    }
    public unsafe NGfc2String getLevelPtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2SteelTotal_getLevelPtr((Gfc2SteelTotal*)m_pEntity), false);
    }
    public unsafe int getDia()
    {
            // Dia is returned as the raw native int, with no conversion.
            return Gfc2Native.Gfc2SteelTotal_getDia((Gfc2SteelTotal*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDia()
    {
            return Gfc2Native.Gfc2SteelTotal_hasDia((Gfc2SteelTotal*)m_pEntity);
    }
    public unsafe double getWeight()
    {
            // Weight is returned as stored. Nothing here sums detail records or converts by Unit.
            return Gfc2Native.Gfc2SteelTotal_getWeight((Gfc2SteelTotal*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasWeight()
    {
            return Gfc2Native.Gfc2SteelTotal_hasWeight((Gfc2SteelTotal*)m_pEntity);
    }
    public unsafe int getUnit()
    {
            // Returns the native int for the unit. Its text is available only from getUnitPtr.
            return Gfc2Native.Gfc2SteelTotal_getUnit((Gfc2SteelTotal*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasUnit()
    {
            return Gfc2Native.Gfc2SteelTotal_hasUnit((Gfc2SteelTotal*)m_pEntity);
    }
    public unsafe NGfc2String getUnitPtr()
    {
        return new NGfc2String((void*)Gfc2Native.Gfc2SteelTotal_getUnitPtr((Gfc2SteelTotal*)m_pEntity), false);
    }
}
