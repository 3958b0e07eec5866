/*
 * Site leveling types, where Site_RG is 0 and is the default and Site_JX is 1.
 */
namespace GfcClasses {
	public enum NGfc2SiteLevelingType {
		Site_RG,
		Site_JX,
	}
}
