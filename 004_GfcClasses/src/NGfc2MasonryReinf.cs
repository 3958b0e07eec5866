/*
 * Adds no members; the constructor only passes pointer and owner flag to NGfc2Entity.
 */
using System.Runtime.InteropServices;

public class NGfc2MasonryReinf : NGfc2Entity
{
    public unsafe NGfc2MasonryReinf(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
}
