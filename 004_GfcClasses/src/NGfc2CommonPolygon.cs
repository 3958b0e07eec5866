/*
 * Gives indexed access to the loops of a native polygon. Each loop is wrapped as an
 * NGfc2CoedgeList, whose own methods then reach that loop's coedges.
 */
using System;
using braletor.objectbufnet;

public class NGfc2CommonPolygon : NGfc2Polygon
{
public unsafe NGfc2CommonPolygon(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getLoopsCount()
{
	unsafe
	{
		return Module1.jbo((Gfc2CommonPolygon*)m_pEntity);
	}
}
public void clearLoops()
{
	unsafe
	{
	Module1.jbp((Gfc2CommonPolygon*)m_pEntity);
	}
}
public Int32 getLoops(Int32 nIndex)
{
	unsafe
	{
		return Module1.jbr((Gfc2CommonPolygon*)m_pEntity, nIndex);
	}
}
/// <summary>
/// nIndex is passed through without a range check against getLoopsCount.
/// </summary>
public NGfc2CoedgeList getLoopsPtr(Int32 nIndex)
{
	unsafe
	{
		return new NGfc2CoedgeList((void*)Module1.jbs((Gfc2CommonPolygon*)m_pEntity, nIndex), false);
	}
}
}
