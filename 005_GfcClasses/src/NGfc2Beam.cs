/*
 * Types a native entity pointer as NGfc2Beam, with no members beyond NGfc2Entity.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Beam : NGfc2Entity {
public unsafe NGfc2Beam(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
}
