/*
 * Size mark kinds coded 0–3 in order; LENGTHMARK is the zero default.
 */
namespace GfcClasses {
	public enum NGfc2SizeMarkType {
		LENGTHMARK,
		ALIGNMARK,
		ANGLEMARK,
		ARCMARK,
	}
}
