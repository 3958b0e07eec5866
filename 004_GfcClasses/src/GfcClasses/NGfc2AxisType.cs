/*
 * Axis kinds coded 0–3 by declaration order; SKJ is 0 and is the default.
 */
namespace GfcClasses {
	public enum NGfc2AxisType {
		SKJ,
		XKJ,
		ZJS,
		YJS,
	}
}
