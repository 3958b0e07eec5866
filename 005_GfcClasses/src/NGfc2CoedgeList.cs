/*
 * Holds an indexed list of 2D curves read from native code. It offers a count, a clear, an int
 * getter and a getter that wraps each entry as an NGfc2Curve2d.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2CoedgeList : Entity {
public unsafe NGfc2CoedgeList(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getCoedgesCount() {
		int s = GfcClasses.Gfc2CoedgeList_getCoedgesCount((Gfc2CoedgeList*)m_pEntity);
		return s;
	}
	public unsafe void clearCoedges() {
		GfcClasses.Gfc2CoedgeList_clearCoedges((Gfc2CoedgeList*)m_pEntity);
	}
	public unsafe int getCoedges(int nIndex) {
		int s = GfcClasses.Gfc2CoedgeList_getCoedges((Gfc2CoedgeList*)m_pEntity, nIndex);
		return s;
	}
	/// <summary>
	/// Builds a new wrapper with bOwner false on each call.
	/// </summary>
	public unsafe NGfc2Curve2d getCoedgesPtr(int nIndex) {
		NGfc2Curve2d s = new NGfc2Curve2d(GfcClasses.Gfc2CoedgeList_getCoedgesPtr((Gfc2CoedgeList*)m_pEntity, nIndex), false);
		return s;
	}
}
