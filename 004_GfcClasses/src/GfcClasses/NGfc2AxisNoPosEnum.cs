/*
 * Axis number positions coded 0–3 in declaration order; NONE_POS is the zero default.
 */
namespace GfcClasses {
	public enum NGfc2AxisNoPosEnum {
		NONE_POS,
		START_POS,
		END_POS,
		BOTH_POS,
	}
}
