using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2FDBeam
/// 
/// C# wrapper class for Gfc2FDBeam
public class NGfc2FDBeam : NGfc2Entity
{
    /// <summary>
    /// Exposes no accessors; only the NGfc2Entity base behaviour is available.
    /// </summary>
    public unsafe NGfc2FDBeam(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }
}
