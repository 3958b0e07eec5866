/*
 * Wraps a native numeric interval and gives its minimum and maximum as doubles, each with a has
 * check, forwarded to GfcClasses.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2Intervald : Entity {
public unsafe NGfc2Intervald(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	/// <summary>
	/// getMin and getMax are separate native reads; nothing here orders or compares them.
	/// </summary>
	public unsafe double getMin() {
		double s = GfcClasses.Gfc2Intervald_getMin((Gfc2Intervald*)m_pEntity);
		return s;
	}
	public unsafe bool hasMin() {
		bool s = GfcClasses.Gfc2Intervald_hasMin((Gfc2Intervald*)m_pEntity);
		return s;
	}
	public unsafe double getMax() {
		double s = GfcClasses.Gfc2Intervald_getMax((Gfc2Intervald*)m_pEntity);
		return s;
	}
	public unsafe bool hasMax() {
		bool s = GfcClasses.Gfc2Intervald_hasMax((Gfc2Intervald*)m_pEntity);
		return s;
	}
}
