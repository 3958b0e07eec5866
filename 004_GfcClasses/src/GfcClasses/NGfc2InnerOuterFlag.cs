/*
 * Inner or outer flag, where In is 0 and is the default and Out is 1.
 */
namespace GfcClasses {
	public enum NGfc2InnerOuterFlag {
		In,
		Out,
	}
}
