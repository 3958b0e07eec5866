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
}
