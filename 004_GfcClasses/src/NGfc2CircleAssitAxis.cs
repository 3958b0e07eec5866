/*
 * Reads the centre point and radius of a native circle axis by casting m_pEntity to
 * Gfc2CircleAssitAxis* for each Module1 call.
 */
using System;
using braletor.objectbufnet;

public class NGfc2CircleAssitAxis : NGfc2AssitAxis
{
public unsafe NGfc2CircleAssitAxis(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getCenter()
{
	unsafe
	{
		return Module1.ixw((Gfc2CircleAssitAxis*)m_pEntity);
	}
}
public Boolean hasCenter()
{
	unsafe
	{
		return (Module1.ixx((Gfc2CircleAssitAxis*)m_pEntity));
	}
}
public NGfc2Vector2d getCenterPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.ixy((Gfc2CircleAssitAxis*)m_pEntity), false);
	}
}
/// <summary>
/// getRadius does not consult hasRadius, so callers who must tell an unset radius from a set one
/// call hasRadius themselves.
/// </summary>
public Double getRadius()
{
	unsafe
	{
		return Module1.iya((Gfc2CircleAssitAxis*)m_pEntity);
	}
}
public Boolean hasRadius()
{
	unsafe
	{
		return (Module1.iyb((Gfc2CircleAssitAxis*)m_pEntity));
	}
}
}
