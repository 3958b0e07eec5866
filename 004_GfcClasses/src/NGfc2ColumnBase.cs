/*
 * Wraps a native column base and reads six fields from it: material, original material, concrete
 * type, concrete grade, mortar grade and mortar type. Each field has an Int32 getter, a has-check
 * and a Ptr getter that returns a new NGfc2String built with false as the owner flag. No method
 * here writes a field.
 */
using System;
using braletor.objectbufnet;

public class NGfc2ColumnBase : NGfc2Entity
{
public unsafe NGfc2ColumnBase(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
/// <summary>
/// Like every getter here, this casts m_pEntity to Gfc2ColumnBase* without checking it, so the
/// object must have been built over a native column base.
/// </summary>
public Int32 getMaterial()
{
	unsafe
	{
		return Module1.izz((Gfc2ColumnBase*)m_pEntity);
	}
}
public Boolean hasMaterial()
{
	unsafe
	{
		return (Module1.jaa((Gfc2ColumnBase*)m_pEntity));
	}
}
public NGfc2String getMaterialPtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jab((Gfc2ColumnBase*)m_pEntity), false);
	}
}
public Int32 getOriginalMaterial()
{
	unsafe
	{
		return Module1.jad((Gfc2ColumnBase*)m_pEntity);
	}
}
public Boolean hasOriginalMaterial()
{
	unsafe
	{
		return (Module1.jae((Gfc2ColumnBase*)m_pEntity));
	}
}
public NGfc2String getOriginalMaterialPtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jaf((Gfc2ColumnBase*)m_pEntity), false);
	}
}
public Int32 getConcType()
{
	unsafe
	{
		return Module1.jah((Gfc2ColumnBase*)m_pEntity);
	}
}
public Boolean hasConcType()
{
	unsafe
	{
		return (Module1.jai((Gfc2ColumnBase*)m_pEntity));
	}
}
public NGfc2String getConcTypePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jaj((Gfc2ColumnBase*)m_pEntity), false);
	}
}
public Int32 getConcGrade()
{
	unsafe
	{
		return Module1.jal((Gfc2ColumnBase*)m_pEntity);
	}
}
public Boolean hasConcGrade()
{
	unsafe
	{
		return (Module1.jam((Gfc2ColumnBase*)m_pEntity));
	}
}
public NGfc2String getConcGradePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jan((Gfc2ColumnBase*)m_pEntity), false);
	}
}
public Int32 getMortarGrade()
{
	unsafe
	{
		return Module1.jap((Gfc2ColumnBase*)m_pEntity);
	}
}
public Boolean hasMortarGrade()
{
	unsafe
	{
		return (Module1.jaq((Gfc2ColumnBase*)m_pEntity));
	}
}
/// <summary>
/// A new wrapper is made on each call, so comparing two results by reference tells nothing about
/// whether they point at the same string.
/// </summary>
public NGfc2String getMortarGradePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jar((Gfc2ColumnBase*)m_pEntity), false);
	}
}
public Int32 getMortarType()
{
	unsafe
	{
		return Module1.jat((Gfc2ColumnBase*)m_pEntity);
	}
}
public Boolean hasMortarType()
{
	unsafe
	{
		return (Module1.jau((Gfc2ColumnBase*)m_pEntity));
	}
}
public NGfc2String getMortarTypePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jav((Gfc2ColumnBase*)m_pEntity), false);
	}
}
}
