/*
 * Maps a native 2-D spiral-line record onto managed methods, one Gfc2Native call each, against
 * m_pEntity cast to Gfc2SpiralLine2d*. Coord and Range have int getters, plus Ptr getters that
 * wrap the native pointer in NGfc2Coordinates2d or NGfc2Intervald. Radius and RadiusCoef are
 * doubles, and ClockSign is an int.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

// Wrapper for Gfc2SpiralLine2d
public class NGfc2SpiralLine2d : NGfc2Curve2d
{
    /// <summary>
    /// Forwards both arguments unchanged to NGfc2Curve2d. MarshalAs on bOwner matters only for
    /// interop callers.
    /// </summary>
    public unsafe NGfc2SpiralLine2d(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe int getCoord()
    {
            return Gfc2Native.Gfc2SpiralLine2d_getCoord((Gfc2SpiralLine2d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCoord()
    {
            return Gfc2Native.Gfc2SpiralLine2d_hasCoord((Gfc2SpiralLine2d*)m_pEntity);
    }
    public unsafe NGfc2Coordinates2d getCoordPtr()
    {
        // Uses the 2-D coordinate wrapper, which is created anew on each call with bOwner false.
        return new NGfc2Coordinates2d((void*)Gfc2Native.Gfc2SpiralLine2d_getCoordPtr((Gfc2SpiralLine2d*)m_pEntity), false);
    }
    public unsafe double getRadius()
    {
            return Gfc2Native.Gfc2SpiralLine2d_getRadius((Gfc2SpiralLine2d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRadius()
    {
            return Gfc2Native.Gfc2SpiralLine2d_hasRadius((Gfc2SpiralLine2d*)m_pEntity);
    }
    public unsafe int getRange()
    {
            return Gfc2Native.Gfc2SpiralLine2d_getRange((Gfc2SpiralLine2d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRange()
    {
            return Gfc2Native.Gfc2SpiralLine2d_hasRange((Gfc2SpiralLine2d*)m_pEntity);
    }
    public unsafe NGfc2Intervald getRangePtr()
    {
        return new NGfc2Intervald((void*)Gfc2Native.Gfc2SpiralLine2d_getRangePtr((Gfc2SpiralLine2d*)m_pEntity), false);
    }
    public unsafe int getClockSign()
    {
            // Passes the native int through untouched. No range or sign check is applied in this
            // method.
            return Gfc2Native.Gfc2SpiralLine2d_getClockSign((Gfc2SpiralLine2d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClockSign()
    {
            return Gfc2Native.Gfc2SpiralLine2d_hasClockSign((Gfc2SpiralLine2d*)m_pEntity);
    }
    public unsafe double getRadiusCoef()
    {
            // getRadiusCoef and hasRadiusCoef are independent native calls, and reading the value
            // does not consult the has method.
            return Gfc2Native.Gfc2SpiralLine2d_getRadiusCoef((Gfc2SpiralLine2d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRadiusCoef()
    {
            return Gfc2Native.Gfc2SpiralLine2d_hasRadiusCoef((Gfc2SpiralLine2d*)m_pEntity);
    }
}
