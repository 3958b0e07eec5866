/*
 * Column types numbered 0–3 by declaration order; KJZ is 0 and is the default.
 */
namespace GfcClasses {
	public enum NGfc2ColumnType {
		KJZ,
		KZZ,
		AZ,
		DZ,
	}
}
