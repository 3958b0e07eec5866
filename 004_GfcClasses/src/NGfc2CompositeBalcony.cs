/*
 * Reads a composite balcony's insertion point, wrapped as NGfc2Vector2d, and its outline, wrapped
 * as NGfc2Polygon, from the native object in m_pEntity.
 */
using System;
using braletor.objectbufnet;

public class NGfc2CompositeBalcony : NGfc2Balcony
{
public unsafe NGfc2CompositeBalcony(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getInsertPt()
{
	unsafe
	{
		return Module1.jcb((Gfc2CompositeBalcony*)m_pEntity);
	}
}
public Boolean hasInsertPt()
{
	unsafe
	{
		return (Module1.jcc((Gfc2CompositeBalcony*)m_pEntity));
	}
}
public NGfc2Vector2d getInsertPtPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.jcd((Gfc2CompositeBalcony*)m_pEntity), false);
	}
}
public Int32 getPoly()
{
	unsafe
	{
		return Module1.jcf((Gfc2CompositeBalcony*)m_pEntity);
	}
}
public Boolean hasPoly()
{
	unsafe
	{
		return (Module1.jcg((Gfc2CompositeBalcony*)m_pEntity));
	}
}
/// <summary>
/// The result is always created as the base NGfc2Polygon, never as a subclass such as
/// NGfc2CommonPolygon, whatever the native polygon is.
/// </summary>
public NGfc2Polygon getPolyPtr()
{
	unsafe
	{
		return new NGfc2Polygon((void*)Module1.jch((Gfc2CompositeBalcony*)m_pEntity), false);
	}
}
}
