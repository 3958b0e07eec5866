/*
 * Wraps a native entity pointer as an NGfc2Entity subtype and adds no members of its own.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2Courtyard : NGfc2Entity
{
	public unsafe NGfc2Courtyard(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}
}
