/*
 * Lintel position relative to an opening: AboveOpening is 0 and BelowOpening is 1.
 */
namespace GfcClasses {
	public enum NGfc2LintelPosition {
		AboveOpening,
		BelowOpening,
	}
}
