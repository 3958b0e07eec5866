/*
 * Wraps a native line tie beam and extends NGfc2TieBeam with section, start and end top elevation,
 * and axis offset accessors. Every method casts the inherited m_pEntity to Gfc2LineTieBeam* and
 * forwards to one Module1 function. The int getters and the Ptr getters call separate native
 * functions.
 */
using System.Runtime.InteropServices;

public class NGfc2LineTieBeam : NGfc2TieBeam
{
    public unsafe NGfc2LineTieBeam(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getSection()
    {
        // Returns an int from native code, while getSectionPtr below wraps a native pointer as
        // NGfc2Section.
        return Module1.nhb((Gfc2LineTieBeam*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSection()
    {
        return Module1.nhc((Gfc2LineTieBeam*)m_pEntity);
    }

    public unsafe NGfc2Section getSectionPtr()
    {
        // A new NGfc2Section is built per call with false as the owner flag.
        return new NGfc2Section(Module1.nhd((Gfc2LineTieBeam*)m_pEntity), false);
    }

    public unsafe int getStartPtTopElev()
    {
        return Module1.nhf((Gfc2LineTieBeam*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtTopElev()
    {
        return Module1.nhg((Gfc2LineTieBeam*)m_pEntity);
    }

    public unsafe NGfc2String getStartPtTopElevPtr()
    {
        // Wraps the native pointer in a new NGfc2String with false as the owner flag, one managed
        // object per call.
        return new NGfc2String(Module1.nhh((Gfc2LineTieBeam*)m_pEntity), false);
    }

    public unsafe int getEndPtTopElev()
    {
        return Module1.nhj((Gfc2LineTieBeam*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtTopElev()
    {
        return Module1.nhk((Gfc2LineTieBeam*)m_pEntity);
    }

    public unsafe NGfc2String getEndPtTopElevPtr()
    {
        return new NGfc2String(Module1.nhl((Gfc2LineTieBeam*)m_pEntity), false);
    }

    public unsafe double getAxisOffset()
    {
        // The axis offset is a double, unlike the int elevation getters above.
        return Module1.nhn((Gfc2LineTieBeam*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAxisOffset()
    {
        return Module1.nho((Gfc2LineTieBeam*)m_pEntity);
    }
}
