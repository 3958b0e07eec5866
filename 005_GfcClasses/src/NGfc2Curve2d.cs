/*
 * Base wrapper type for native 2D curves, which NGfc2Arc2d extends.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Curve2d : Entity {
public unsafe NGfc2Curve2d(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
}
