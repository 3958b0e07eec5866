using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2FaceStair
/// 
/// C# wrapper class for Gfc2FaceStair
public class NGfc2FaceStair : NGfc2Stair
{
    /// <summary>
    /// Adds nothing to NGfc2Stair; it exists so the face type can be wrapped as its own type.
    /// </summary>
    public unsafe NGfc2FaceStair(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }
}
