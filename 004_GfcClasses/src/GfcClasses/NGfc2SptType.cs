/*
 * Support types coded 0–3 in order: XTKWDZZ is 0, JLQ 1, Beam 2, Column 3.
 */
namespace GfcClasses {
	public enum NGfc2SptType {
		XTKWDZZ,
		JLQ,
		Beam,
		Column,
	}
}
