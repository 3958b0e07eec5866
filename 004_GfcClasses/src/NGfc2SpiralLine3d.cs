/*
 * Gives managed access to a native 3-D spiral-line record by casting the inherited m_pEntity to
 * Gfc2SpiralLine3d* and forwarding it to Gfc2Native. Its fields follow the 2-D spiral line, but
 * Coord is wrapped as NGfc2Coordinates3d and there is an extra HeightCoef double. Coord and Range
 * offer both an int getter and a Ptr getter. Nothing is cached, so every call reads the native
 * record again.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

// Wrapper for Gfc2SpiralLine3d
public class NGfc2SpiralLine3d : NGfc2Curve3d
{
    /// <summary>
    /// Only hands pEntity and bOwner to NGfc2Curve3d.
    /// </summary>
    public unsafe NGfc2SpiralLine3d(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe int getCoord()
    {
            // The cast is unchecked, so m_pEntity must really point at a Gfc2SpiralLine3d.
            // Otherwise the native function reads the wrong layout.
            return Gfc2Native.Gfc2SpiralLine3d_getCoord((Gfc2SpiralLine3d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCoord()
    {
            return Gfc2Native.Gfc2SpiralLine3d_hasCoord((Gfc2SpiralLine3d*)m_pEntity);
    }
    public unsafe NGfc2Coordinates3d getCoordPtr()
    {
        // Returns a new NGfc2Coordinates3d around the native address with bOwner false, so
        // repeated calls yield separate wrapper objects.
        return new NGfc2Coordinates3d((void*)Gfc2Native.Gfc2SpiralLine3d_getCoordPtr((Gfc2SpiralLine3d*)m_pEntity), false);
    }
    public unsafe double getRadius()
    {
            return Gfc2Native.Gfc2SpiralLine3d_getRadius((Gfc2SpiralLine3d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRadius()
    {
            return Gfc2Native.Gfc2SpiralLine3d_hasRadius((Gfc2SpiralLine3d*)m_pEntity);
    }
    public unsafe int getRange()
    {
            return Gfc2Native.Gfc2SpiralLine3d_getRange((Gfc2SpiralLine3d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRange()
    {
            return Gfc2Native.Gfc2SpiralLine3d_hasRange((Gfc2SpiralLine3d*)m_pEntity);
    }
    public unsafe NGfc2Intervald getRangePtr()
    {
        return new NGfc2Intervald((void*)Gfc2Native.Gfc2SpiralLine3d_getRangePtr((Gfc2SpiralLine3d*)m_pEntity), false);
    }
    public unsafe int getClockSign()
    {
            // ClockSign arrives as the raw native int, with no range check here.
            return Gfc2Native.Gfc2SpiralLine3d_getClockSign((Gfc2SpiralLine3d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClockSign()
    {
            return Gfc2Native.Gfc2SpiralLine3d_hasClockSign((Gfc2SpiralLine3d*)m_pEntity);
    }
    public unsafe double getHeightCoef()
    {
            // HeightCoef has no counterpart in the 2-D spiral line. Like the other doubles, it is
            // returned exactly as the native call gives it.
            return Gfc2Native.Gfc2SpiralLine3d_getHeightCoef((Gfc2SpiralLine3d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasHeightCoef()
    {
            return Gfc2Native.Gfc2SpiralLine3d_hasHeightCoef((Gfc2SpiralLine3d*)m_pEntity);
    }
    public unsafe double getRadiusCoef()
    {
            return Gfc2Native.Gfc2SpiralLine3d_getRadiusCoef((Gfc2SpiralLine3d*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRadiusCoef()
    {
            return Gfc2Native.Gfc2SpiralLine3d_hasRadiusCoef((Gfc2SpiralLine3d*)m_pEntity);
    }
}
