/*
 * Base wrapper for native edge records, which NGfc2BeddingEdgeInfo extends.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2EdgeInfo : Entity {
public unsafe NGfc2EdgeInfo(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
}
