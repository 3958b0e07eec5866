/*
 * Declares no members beyond a constructor that passes pEntity and bOwner to NGfc2Entity.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2Room : NGfc2Entity
{
    public NGfc2Room(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

}
