/*
 * Wraps a native pointer as a face stair, adding nothing to NGfc2Stair.
 */
using System.Runtime.InteropServices;

//	GFC FaceStair
public class NGfc2FaceStair: NGfc2Stair
{
 public unsafe NGfc2FaceStair(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
}
