/*
 * Slab post-cast types coded 0–2 in declaration order; SlabPCT_JX is the default.
 */
namespace GfcClasses {
	public enum NGfc2SlabPostCastType {
		SlabPCT_JX,
		SlabPCT_JT,
		SlabPCT_CX,
	}
}
