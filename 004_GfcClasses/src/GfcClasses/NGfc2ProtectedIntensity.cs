/*
 * Protected intensities stored as ordinals, not as the intensity: Six is 0 and Nine is 3.
 */
namespace GfcClasses {
	public enum NGfc2ProtectedIntensity {
		Six,
		Seven,
		Eight,
		Nine,
	}
}
