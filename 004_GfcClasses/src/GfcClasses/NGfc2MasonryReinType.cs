/*
 * Masonry reinforcement types numbered 0–24 in order, so L_1 is 0, T_1 is 8, Cross_1 is 14 and
 * One_1 is 18.
 */
namespace GfcClasses {
	public enum NGfc2MasonryReinType {
		L_1,
		L_2,
		L_3,
		L_4,
		L_5,
		L_6,
		L_7,
		L_8,
		T_1,
		T_2,
		T_3,
		T_4,
		T_5,
		T_6,
		Cross_1,
		Cross_2,
		Cross_3,
		Cross_4,
		One_1,
		One_2,
		One_3,
		One_4,
		One_5,
		One_6,
		One_7,
	}
}
