/*
 * Arc kinds with explicit codes 4 down to 0; AT_LINE is zero, so it is the default value.
 */
namespace GfcClasses {
	public enum NGfc2ArcType {
		AT_CL = 4,
		AT_ACL = 3,
		AT_CS = 2,
		AT_ACS = 1,
		AT_LINE = 0,
	}
}
