/*
 * Inner wall post-cast type with a single member, IWPCT_JX, whose value is zero.
 */
namespace GfcClasses {
	public enum NGfc2InnerWallPostCastType {
		IWPCT_JX,
	}
}
