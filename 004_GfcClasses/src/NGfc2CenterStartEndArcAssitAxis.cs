/*
 * Reads the centre, start point and end point of a native arc axis held in m_pEntity. Every method
 * casts m_pEntity to Gfc2CenterStartEndArcAssitAxis* before calling a Module1 function, so the
 * wrapped pointer must be of that type. Each point has three calls: an Int32 getter, a has-check
 * and a Ptr getter.
 */
using System;
using braletor.objectbufnet;

public class NGfc2CenterStartEndArcAssitAxis : NGfc2AssitAxis
{
public unsafe NGfc2CenterStartEndArcAssitAxis(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getCenter()
{
	unsafe
	{
		return Module1.ixj((Gfc2CenterStartEndArcAssitAxis*)m_pEntity);
	}
}
public Boolean hasCenter()
{
	unsafe
	{
		return (Module1.ixk((Gfc2CenterStartEndArcAssitAxis*)m_pEntity));
	}
}
/// <summary>
/// Builds a new NGfc2Vector2d on every call, with false as the owner flag, so two calls give two
/// separate wrapper objects over whatever pointer Module1.ixl returns.
/// </summary>
public NGfc2Vector2d getCenterPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.ixl((Gfc2CenterStartEndArcAssitAxis*)m_pEntity), false);
	}
}
public Int32 getStartPoint()
{
	unsafe
	{
		return Module1.ixn((Gfc2CenterStartEndArcAssitAxis*)m_pEntity);
	}
}
public Boolean hasStartPoint()
{
	unsafe
	{
		return (Module1.ixo((Gfc2CenterStartEndArcAssitAxis*)m_pEntity));
	}
}
public NGfc2Vector2d getStartPointPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.ixp((Gfc2CenterStartEndArcAssitAxis*)m_pEntity), false);
	}
}
public Int32 getEndPoint()
{
	unsafe
	{
		return Module1.ixr((Gfc2CenterStartEndArcAssitAxis*)m_pEntity);
	}
}
public Boolean hasEndPoint()
{
	unsafe
	{
		return (Module1.ixs((Gfc2CenterStartEndArcAssitAxis*)m_pEntity));
	}
}
public NGfc2Vector2d getEndPointPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.ixt((Gfc2CenterStartEndArcAssitAxis*)m_pEntity), false);
	}
}
}
