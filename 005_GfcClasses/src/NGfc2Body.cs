/*
 * Gives native body pointers a wrapper type over Entity with no added members.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Body : Entity {
public unsafe NGfc2Body(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
}
