/*
 * Beam post-cast types coded 0–2 in declaration order; BPCT_JX is the default.
 */
namespace GfcClasses {
	public enum NGfc2BeamPostCastType {
		BPCT_JX,
		BPCT_JT,
		BPCT_CX,
	}
}
