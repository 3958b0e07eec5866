/*
 * Reinforcement range types coded 0–3; eRRTUnknow is 0 and so is the default.
 */
namespace GfcClasses {
	public enum NGfc2ReinfRangeType {
		eRRTUnknow,
		eRRTSingleSlab,
		eRRTMutiSlab,
		eRRTCustom,
	}
}
