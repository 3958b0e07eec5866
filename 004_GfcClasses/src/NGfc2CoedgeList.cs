/*
 * Gives indexed access to the coedges of a native coedge list through a count, a clear and two
 * per-index getters; the Ptr getter wraps each item as an NGfc2Curve2d.
 */
using System;
using braletor.objectbufnet;

public class NGfc2CoedgeList : Entity
{
public unsafe NGfc2CoedgeList(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getCoedgesCount()
{
	unsafe
	{
		return Module1.iys((Gfc2CoedgeList*)m_pEntity);
	}
}
public void clearCoedges()
{
	unsafe
	{
	Module1.iyt((Gfc2CoedgeList*)m_pEntity);
	}
}
/// <summary>
/// nIndex goes to the native side unchecked, and nothing here compares it with getCoedgesCount.
/// </summary>
public Int32 getCoedges(Int32 nIndex)
{
	unsafe
	{
		return Module1.iyv((Gfc2CoedgeList*)m_pEntity, nIndex);
	}
}
public NGfc2Curve2d getCoedgesPtr(Int32 nIndex)
{
	unsafe
	{
		return new NGfc2Curve2d((void*)Module1.iyw((Gfc2CoedgeList*)m_pEntity, nIndex), false);
	}
}
}
