/*
 * Beam types numbered 0–5 by declaration order; LCKJL is 0 and is the default.
 */
namespace GfcClasses {
	public enum NGfc2BeamType {
		LCKJL,
		WMKJL,
		KZL,
		NKZL,
		JZL,
		JCLXL,
	}
}
