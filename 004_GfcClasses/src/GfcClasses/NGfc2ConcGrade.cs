/*
 * Concrete grades stored as ordinals 0–14, not as the grade numbers, so C70 is 11 and ByFloor is
 * 14.
 */
namespace GfcClasses {
	public enum NGfc2ConcGrade {
		C10,
		C15,
		C20,
		C25,
		C30,
		C35,
		C40,
		C45,
		C50,
		C55,
		C60,
		C70,
		C75,
		C80,
		ByFloor,
	}
}
