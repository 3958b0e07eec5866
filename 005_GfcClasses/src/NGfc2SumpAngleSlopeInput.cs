/*
 * Reads the angle field of a native Gfc2SumpAngleSlopeInput. getAngle returns the wrapper's
 * double, and hasAngle returns its bool for the same field.
 */
using System;

public class NGfc2SumpAngleSlopeInput : NGfc2SumpSlopeInput
{
    public unsafe NGfc2SumpAngleSlopeInput(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public unsafe System.Double getAngle()
    {
        return CGfcMethodNativeWrapper.getAngle((Gfc2SumpAngleSlopeInput*)m_pEntity);
    }

    public unsafe bool hasAngle()
    {
        return CGfcMethodNativeWrapper.hasAngle((Gfc2SumpAngleSlopeInput*)m_pEntity);
    }


};
