/*
 * Aseismic grades numbered 0–4 in declaration order; FKZ is 0 and is the default.
 */
namespace GfcClasses {
	public enum NGfc2AseismicGrade {
		FKZ,
		Grade1,
		Grade2,
		Grade3,
		Grade4,
	}
}
