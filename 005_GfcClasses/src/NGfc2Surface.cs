/*
 * Base wrapper type for native surfaces; NGfc2Bevel adds its own readers.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Surface : Entity {
public unsafe NGfc2Surface(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
}
