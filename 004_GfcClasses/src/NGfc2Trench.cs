/*
 * Wraps a native trench over NGfc2Entity and exposes its list of units: a count, a clear, an int
 * getter by index and a wrapped getter by index. Each method casts the inherited m_pEntity to
 * Gfc2Trench* and forwards to one Module1 function.
 */
using System.Runtime.InteropServices;

public class NGfc2Trench : NGfc2Entity
{
    public unsafe NGfc2Trench(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getUnitsCount()
    {
        return Module1.rek((Gfc2Trench*)m_pEntity);
    }

    public unsafe void clearUnits()
    {
        Module1.rel((Gfc2Trench*)m_pEntity);
    }

    public unsafe int getUnits(int nIndex)
    {
        // nIndex is passed through without being checked against getUnitsCount.
        return Module1.ren((Gfc2Trench*)m_pEntity, nIndex);
    }

    public unsafe NGfc2TrenchUnit getUnitsPtr(int nIndex)
    {
        // The unit is typed as the base NGfc2TrenchUnit and wrapped with false as its owner flag.
        return new NGfc2TrenchUnit(Module1.reo((Gfc2Trench*)m_pEntity, nIndex), false);
    }
}
