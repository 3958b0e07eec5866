/*
 * Reads the origin, X and Y members of a native 2D coordinate object. Each member has an Int32
 * getter, a has-check and a Ptr getter that wraps an NGfc2Vector2d. All three members have the
 * same shape, so the same three calls work for each.
 */
using System;
using braletor.objectbufnet;

public class NGfc2Coordinates2d : Entity
{
public unsafe NGfc2Coordinates2d(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getOrigin()
{
	unsafe
	{
		return Module1.jdw((Gfc2Coordinates2d*)m_pEntity);
	}
}
public Boolean hasOrigin()
{
	unsafe
	{
		return (Module1.jdx((Gfc2Coordinates2d*)m_pEntity));
	}
}
public NGfc2Vector2d getOriginPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.jdy((Gfc2Coordinates2d*)m_pEntity), false);
	}
}
public Int32 getX()
{
	unsafe
	{
		return Module1.jea((Gfc2Coordinates2d*)m_pEntity);
	}
}
public Boolean hasX()
{
	unsafe
	{
		return (Module1.jeb((Gfc2Coordinates2d*)m_pEntity));
	}
}
/// <summary>
/// getXPtr and getYPtr both return NGfc2Vector2d, and this wrapper adds no check that the two
/// vectors differ or are non-zero.
/// </summary>
public NGfc2Vector2d getXPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.jec((Gfc2Coordinates2d*)m_pEntity), false);
	}
}
public Int32 getY()
{
	unsafe
	{
		return Module1.jee((Gfc2Coordinates2d*)m_pEntity);
	}
}
public Boolean hasY()
{
	unsafe
	{
		return (Module1.jef((Gfc2Coordinates2d*)m_pEntity));
	}
}
public NGfc2Vector2d getYPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.jeg((Gfc2Coordinates2d*)m_pEntity), false);
	}
}
}
