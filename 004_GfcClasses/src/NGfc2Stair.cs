/*
 * Base wrapper for native stairs: reads concrete grade, material and original material, each
 * through an Int32 getter, a has-check and an NGfc2String Ptr getter. NGfc2CompositeStair adds its
 * own fields on top and reads through the same m_pEntity, which is cast here to Gfc2Stair*.
 */
using System;
using braletor.objectbufnet;

public class NGfc2Stair : NGfc2Entity
{
public unsafe NGfc2Stair(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
/// <summary>
/// Unlike the dormer and swing window bases, this class has no concrete type field.
/// </summary>
public Int32 getConcGrade()
{
	unsafe
	{
		return Module1.qoq((Gfc2Stair*)m_pEntity);
	}
}
public Boolean hasConcGrade()
{
	unsafe
	{
		return (Module1.qor((Gfc2Stair*)m_pEntity));
	}
}
public NGfc2String getConcGradePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.qos((Gfc2Stair*)m_pEntity), false);
	}
}
public Int32 getMaterial()
{
	unsafe
	{
		return Module1.qou((Gfc2Stair*)m_pEntity);
	}
}
public Boolean hasMaterial()
{
	unsafe
	{
		return (Module1.qov((Gfc2Stair*)m_pEntity));
	}
}
public NGfc2String getMaterialPtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.qow((Gfc2Stair*)m_pEntity), false);
	}
}
public Int32 getOriginalMaterial()
{
	unsafe
	{
		return Module1.qoy((Gfc2Stair*)m_pEntity);
	}
}
public Boolean hasOriginalMaterial()
{
	unsafe
	{
		return (Module1.qoz((Gfc2Stair*)m_pEntity));
	}
}
public NGfc2String getOriginalMaterialPtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.qpa((Gfc2Stair*)m_pEntity), false);
	}
}
}
