/*
 * Base for native property wrappers; it gives each property a name, read through GfcClasses as an
 * int, a has check or an NGfc2String wrapper.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Property : Entity {
public unsafe NGfc2Property(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getName() {
		int s = GfcClasses.Gfc2Property_getName((Gfc2Property*)m_pEntity);
		return s;
	}
	public unsafe bool hasName() {
		bool s = GfcClasses.Gfc2Property_hasName((Gfc2Property*)m_pEntity);
		return s;
	}
	public unsafe NGfc2String getNamePtr() {
		NGfc2String s = new NGfc2String(GfcClasses.Gfc2Property_getNamePtr((Gfc2Property*)m_pEntity), false);
		return s;
	}
}
