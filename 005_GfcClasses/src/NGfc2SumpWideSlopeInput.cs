/*
 * Reads the bottom-wide field of a native Gfc2SumpWideSlopeInput. The getter and the has method
 * both pass m_pEntity, cast to that type, to CGfcMethodNativeWrapper.
 */
using System;

public class NGfc2SumpWideSlopeInput : NGfc2SumpSlopeInput
{
    public unsafe NGfc2SumpWideSlopeInput(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public unsafe System.Double getBottomWide()
    {
        return CGfcMethodNativeWrapper.getBottomWide((Gfc2SumpWideSlopeInput*)m_pEntity);
    }

    public unsafe bool hasBottomWide()
    {
        return CGfcMethodNativeWrapper.hasBottomWide((Gfc2SumpWideSlopeInput*)m_pEntity);
    }


};
