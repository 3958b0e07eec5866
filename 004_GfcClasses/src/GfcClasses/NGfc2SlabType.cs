/*
 * Slab types numbered 0–5 by declaration order; YLB is 0 and is the default.
 */
namespace GfcClasses {
	public enum NGfc2SlabType {
		YLB,
		WLB,
		PB,
		GB,
		XTB,
		KTB,
	}
}
