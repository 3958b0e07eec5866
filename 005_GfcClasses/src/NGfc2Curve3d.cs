/*
 * Base wrapper for native 3D curves; NGfc2Arc3d adds the arc-specific accessors.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Curve3d : Entity {
public unsafe NGfc2Curve3d(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
}
