/*
 * Adds an Angle double and its has method to the sump slope input, reading both through Gfc2Native
 * on m_pEntity cast to Gfc2SumpAngleSlopeInput*.
 */
using System.Runtime.InteropServices;
using braletor.gfc.entity;

#pragma warning disable 1591

// Wrapper for Gfc2SumpAngleSlopeInput
public class NGfc2SumpAngleSlopeInput : NGfc2SumpSlopeInput
{
    public unsafe NGfc2SumpAngleSlopeInput(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe double getAngle()
    {
            // No unit conversion is applied, so the native double is returned unchanged.
            return Gfc2Native.Gfc2SumpAngleSlopeInput_getAngle((Gfc2SumpAngleSlopeInput*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAngle()
    {
            return Gfc2Native.Gfc2SumpAngleSlopeInput_hasAngle((Gfc2SumpAngleSlopeInput*)m_pEntity);
    }
}
