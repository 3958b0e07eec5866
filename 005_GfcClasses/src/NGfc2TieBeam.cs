/*
 * Derives from NGfc2Entity and only forwards pEntity and bOwner to it.
 */
using System.Runtime.InteropServices;

public class NGfc2TieBeam : NGfc2Entity
{
    public unsafe NGfc2TieBeam(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
};
