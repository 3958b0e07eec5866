/*
 * Beam post-cast type with a single member, BFDPCT_JX, whose value is zero.
 */
namespace GfcClasses {
	public enum NGfc2BeamFDPostCastType {
		BFDPCT_JX,
	}
}
