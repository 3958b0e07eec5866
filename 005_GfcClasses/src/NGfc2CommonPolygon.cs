/*
 * Reads a native polygon as an indexed list of loops. Each loop is wrapped as an NGfc2CoedgeList
 * whose coedges are in turn NGfc2Curve2d wrappers, so a polygon's edges are reached through two
 * levels of index.
 */
using System.Runtime.CompilerServices;
using braletor.objectbufnet;

public class NGfc2CommonPolygon : NGfc2Polygon {
public unsafe NGfc2CommonPolygon(void* pEntity, bool bOwner)
		: base(pEntity, bOwner) {
	}
	public unsafe int getLoopsCount() {
		int s = GfcClasses.Gfc2CommonPolygon_getLoopsCount((Gfc2CommonPolygon*)m_pEntity);
		return s;
	}
	public unsafe void clearLoops() {
		GfcClasses.Gfc2CommonPolygon_clearLoops((Gfc2CommonPolygon*)m_pEntity);
	}
	public unsafe int getLoops(int nIndex) {
		int s = GfcClasses.Gfc2CommonPolygon_getLoops((Gfc2CommonPolygon*)m_pEntity, nIndex);
		return s;
	}
	public unsafe NGfc2CoedgeList getLoopsPtr(int nIndex) {
		NGfc2CoedgeList s = new NGfc2CoedgeList(GfcClasses.Gfc2CommonPolygon_getLoopsPtr((Gfc2CommonPolygon*)m_pEntity, nIndex), false);
		return s;
	}
}
