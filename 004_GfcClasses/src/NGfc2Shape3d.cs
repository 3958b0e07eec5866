/*
 * Intermediate wrapper between NGfc2Shape and NGfc2SolidShape, with no members of its own.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2Shape3d : NGfc2Shape
{
	public unsafe NGfc2Shape3d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}
}
