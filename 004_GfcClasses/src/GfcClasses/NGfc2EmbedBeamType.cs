/*
 * Embedded beam types, where AL is 0 and is the default and BKL is 1.
 */
namespace GfcClasses {
	public enum NGfc2EmbedBeamType {
		AL,
		BKL,
	}
}
