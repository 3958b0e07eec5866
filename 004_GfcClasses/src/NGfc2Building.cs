using System.Runtime.InteropServices;
using braletor;

/// <summary>
/// Carries no fields of its own; everything comes from NGfc2Object.
/// </summary>
public class NGfc2Building : NGfc2Object
{
    public unsafe NGfc2Building(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2Building() : base((void*)Gfc2Native.create("NGfc2Building"), true) { }
}
