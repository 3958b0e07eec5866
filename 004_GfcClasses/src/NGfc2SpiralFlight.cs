/*
 * Reads the fields of a native spiral-flight record through Gfc2Native calls on m_pEntity cast to
 * Gfc2SpiralFlight*. Width, InternalRadius and SpiralAngle come back as doubles and Clockwise as a
 * bool. BottomElev comes back as an int, with an NGfc2String view available from getBottomElevPtr.
 * Each field also has a has method.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

// Wrapper for Gfc2SpiralFlight
public class NGfc2SpiralFlight : NGfc2Flight
{
    public unsafe NGfc2SpiralFlight(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe double getWidth()
    {
            // None of the getters calls its has method first, so the caller decides the order of
            // the two calls.
            return Gfc2Native.Gfc2SpiralFlight_getWidth((Gfc2SpiralFlight*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasWidth()
    {
            return Gfc2Native.Gfc2SpiralFlight_hasWidth((Gfc2SpiralFlight*)m_pEntity);
    }
    public unsafe double getInternalRadius()
    {
            return Gfc2Native.Gfc2SpiralFlight_getInternalRadius((Gfc2SpiralFlight*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasInternalRadius()
    {
            return Gfc2Native.Gfc2SpiralFlight_hasInternalRadius((Gfc2SpiralFlight*)m_pEntity);
    }
    public unsafe double getSpiralAngle()
    {
            return Gfc2Native.Gfc2SpiralFlight_getSpiralAngle((Gfc2SpiralFlight*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSpiralAngle()
    {
            return Gfc2Native.Gfc2SpiralFlight_hasSpiralAngle((Gfc2SpiralFlight*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool getClockwise()
    {
            // Here the value itself is a one-byte-marshalled bool. That means getClockwise and
            // hasClockwise have the same return type and are easy to swap by mistake.
            return Gfc2Native.Gfc2SpiralFlight_getClockwise((Gfc2SpiralFlight*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClockwise()
    {
            return Gfc2Native.Gfc2SpiralFlight_hasClockwise((Gfc2SpiralFlight*)m_pEntity);
    }
    public unsafe int getBottomElev()
    {
            // Returns the native int, not text. The string form is reachable only through
            // getBottomElevPtr.
            return Gfc2Native.Gfc2SpiralFlight_getBottomElev((Gfc2SpiralFlight*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBottomElev()
    {
            return Gfc2Native.Gfc2SpiralFlight_hasBottomElev((Gfc2SpiralFlight*)m_pEntity);
    }
    public unsafe NGfc2String getBottomElevPtr()
    {
        // Builds a new NGfc2String over the native pointer on each call, with bOwner false.
        return new NGfc2String((void*)Gfc2Native.Gfc2SpiralFlight_getBottomElevPtr((Gfc2SpiralFlight*)m_pEntity), false);
    }
}
