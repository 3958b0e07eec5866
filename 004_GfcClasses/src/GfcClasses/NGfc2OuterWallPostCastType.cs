/*
 * Outer wall post-cast types coded 0–5 in order; Outer_JX is the zero default.
 */
namespace GfcClasses {
	public enum NGfc2OuterWallPostCastType {
		Outer_JX,
		Outer_JXWK,
		Outer_CXWK,
		Outer_JTWK,
		Outer_NJWK,
		Outer_WJWK,
	}
}
