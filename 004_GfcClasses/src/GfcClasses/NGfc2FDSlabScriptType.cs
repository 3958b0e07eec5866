/*
 * Slab script types, where ZXBD is 0 and is the default and KZBD is 1.
 */
namespace GfcClasses {
	public enum NGfc2FDSlabScriptType {
		ZXBD,
		KZBD,
	}
}
