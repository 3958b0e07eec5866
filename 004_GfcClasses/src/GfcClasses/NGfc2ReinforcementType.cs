/*
 * Reinforcement types coded 0–3 in declaration order; DJ is 0 and is the default.
 */
namespace GfcClasses {
	public enum NGfc2ReinforcementType {
		DJ,
		MJ,
		ZJJ,
		WDJ,
	}
}
