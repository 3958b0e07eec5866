using System.Runtime.InteropServices;

/// <summary>
/// Adds no members; all behaviour comes from NGfc2AssitAxis.
/// </summary>
public class NGfc2TwoPointAssitAxis : NGfc2AssitAxis
{
  public unsafe NGfc2TwoPointAssitAxis(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2TwoPointAssitAxis() : base((void*)Gfc2Native.create("NGfc2TwoPointAssitAxis"), true) { }
}
