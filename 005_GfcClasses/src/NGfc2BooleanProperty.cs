/*
 * Adds a boolean value to NGfc2Property; getValue and hasValue forward to GfcClasses with the
 * pointer cast to Gfc2BooleanProperty*.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2BooleanProperty : NGfc2Property {
public unsafe NGfc2BooleanProperty(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe bool getValue() {
		bool s = GfcClasses.Gfc2BooleanProperty_getValue((Gfc2BooleanProperty*)m_pEntity);
		return s;
	}
	public unsafe bool hasValue() {
		bool s = GfcClasses.Gfc2BooleanProperty_hasValue((Gfc2BooleanProperty*)m_pEntity);
		return s;
	}
}
