/*
 * Wraps a native line strip foundation held in the inherited m_pEntity pointer, and adds bottom
 * elevation, axis offset and unit list accessors to those of NGfc2StripFD. Each method casts that
 * pointer to Gfc2LineStripFD* and forwards to one Module1 function. The wrapper keeps no state of
 * its own, so every value is read from native memory at call time.
 */
using System.Runtime.InteropServices;

public class NGfc2LineStripFD : NGfc2StripFD
{
    /// <summary>
    /// Both arguments go straight to the base constructor, and the owner flag is marshaled as a
    /// single byte.
    /// </summary>
    public unsafe NGfc2LineStripFD(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getStartPtBottomElev()
    {
        return Module1.nfz((Gfc2LineStripFD*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtBottomElev()
    {
        return Module1.nga((Gfc2LineStripFD*)m_pEntity);
    }

    public unsafe NGfc2String getStartPtBottomElevPtr()
    {
        // Each call builds a new NGfc2String around the returned native pointer with false as the
        // owner flag, so repeated calls give distinct managed objects.
        return new NGfc2String(Module1.ngb((Gfc2LineStripFD*)m_pEntity), false);
    }

    public unsafe int getEndPtBottomElev()
    {
        return Module1.ngd((Gfc2LineStripFD*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtBottomElev()
    {
        return Module1.nge((Gfc2LineStripFD*)m_pEntity);
    }

    public unsafe NGfc2String getEndPtBottomElevPtr()
    {
        return new NGfc2String(Module1.ngf((Gfc2LineStripFD*)m_pEntity), false);
    }

    public unsafe double getAxisOffset()
    {
        return Module1.ngh((Gfc2LineStripFD*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAxisOffset()
    {
        return Module1.ngi((Gfc2LineStripFD*)m_pEntity);
    }

    public unsafe int getUnitsCount()
    {
        return Module1.ngj((Gfc2LineStripFD*)m_pEntity);
    }

    public unsafe void clearUnits()
    {
        Module1.ngk((Gfc2LineStripFD*)m_pEntity);
    }

    /// <summary>
    /// nIndex reaches native code unchanged; nothing on this side checks it against getUnitsCount.
    /// </summary>
    public unsafe int getUnits(int nIndex)
    {
        return Module1.ngm((Gfc2LineStripFD*)m_pEntity, nIndex);
    }

    public unsafe NGfc2StripFDUnit getUnitsPtr(int nIndex)
    {
        // The unit comes back typed as the base NGfc2StripFDUnit rather than NGfc2LineStripFDUnit,
        // and it is wrapped with false as its owner flag.
        return new NGfc2StripFDUnit(Module1.ngn((Gfc2LineStripFD*)m_pEntity, nIndex), false);
    }
}
