/*
 * Reads a composite stair's insertion point and outline polygon from the native object. The grade
 * and material reads are inherited from NGfc2Stair and use the same m_pEntity.
 */
using System;
using braletor.objectbufnet;

public class NGfc2CompositeStair : NGfc2Stair
{
public unsafe NGfc2CompositeStair(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getInsertPt()
{
	unsafe
	{
		return Module1.jcx((Gfc2CompositeStair*)m_pEntity);
	}
}
public Boolean hasInsertPt()
{
	unsafe
	{
		return (Module1.jcy((Gfc2CompositeStair*)m_pEntity));
	}
}
public NGfc2Vector2d getInsertPtPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.jcz((Gfc2CompositeStair*)m_pEntity), false);
	}
}
public Int32 getPoly()
{
	unsafe
	{
		return Module1.jdb((Gfc2CompositeStair*)m_pEntity);
	}
}
public Boolean hasPoly()
{
	unsafe
	{
		return (Module1.jdc((Gfc2CompositeStair*)m_pEntity));
	}
}
/// <summary>
/// As in the other composite types, the outline is wrapped as a plain NGfc2Polygon.
/// </summary>
public NGfc2Polygon getPolyPtr()
{
	unsafe
	{
		return new NGfc2Polygon((void*)Module1.jdd((Gfc2CompositeStair*)m_pEntity), false);
	}
}
}
