/*
 * Slope input mode, where ANGLE is 0 and is the default and WIDTH is 1.
 */
namespace GfcClasses {
	public enum NGfc2SlopeInputEnum {
		ANGLE,
		WIDTH,
	}
}
