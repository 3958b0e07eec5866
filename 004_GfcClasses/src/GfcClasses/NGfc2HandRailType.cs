/*
 * Handrail types, where LGFS is 0 and is the default and KQFS is 1.
 */
namespace GfcClasses {
	public enum NGfc2HandRailType {
		LGFS,
		KQFS,
	}
}
