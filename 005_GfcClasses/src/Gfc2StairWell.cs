using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2StairWell
/// 
/// C# wrapper class for Gfc2StairWell
public class NGfc2StairWell : NGfc2Entity
{
    /// <summary>
    /// Base wrapper with no accessors of its own.
    /// </summary>
    public unsafe NGfc2StairWell(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }
}

/// NGfc2FaceStairWell
/// 
/// C# wrapper class for Gfc2FaceStairWell
public class NGfc2FaceStairWell : NGfc2StairWell
{
    /// <summary>
    /// Adds no fields; it exists so the face type can be wrapped as its own type.
    /// </summary>
    public unsafe NGfc2FaceStairWell(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }
}
