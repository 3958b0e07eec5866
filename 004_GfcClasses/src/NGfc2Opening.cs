/*
 * Adds only a constructor that forwards pEntity and bOwner to NGfc2Entity.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2Opening : NGfc2Entity
{
    public unsafe NGfc2Opening(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }
}
