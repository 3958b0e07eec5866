/*
 * Wraps a native column cap and reads its concrete type, concrete grade, material and original
 * material. Each field has an Int32 getter, a has-check and an NGfc2String Ptr getter. This class
 * has no setters, so it offers no way to change these fields.
 */
using System;
using braletor.objectbufnet;

public class NGfc2ColumnCap : NGfc2Entity
{
public unsafe NGfc2ColumnCap(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
/// <summary>
/// Returns the Int32 from Module1.jay; the string object for the same field comes only from
/// getConcTypePtr.
/// </summary>
public Int32 getConcType()
{
	unsafe
	{
		return Module1.jay((Gfc2ColumnCap*)m_pEntity);
	}
}
public Boolean hasConcType()
{
	unsafe
	{
		return (Module1.jaz((Gfc2ColumnCap*)m_pEntity));
	}
}
public NGfc2String getConcTypePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jba((Gfc2ColumnCap*)m_pEntity), false);
	}
}
public Int32 getConcGrade()
{
	unsafe
	{
		return Module1.jbc((Gfc2ColumnCap*)m_pEntity);
	}
}
public Boolean hasConcGrade()
{
	unsafe
	{
		return (Module1.jbd((Gfc2ColumnCap*)m_pEntity));
	}
}
public NGfc2String getConcGradePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jbe((Gfc2ColumnCap*)m_pEntity), false);
	}
}
public Int32 getMaterial()
{
	unsafe
	{
		return Module1.jbg((Gfc2ColumnCap*)m_pEntity);
	}
}
public Boolean hasMaterial()
{
	unsafe
	{
		return (Module1.jbh((Gfc2ColumnCap*)m_pEntity));
	}
}
public NGfc2String getMaterialPtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jbi((Gfc2ColumnCap*)m_pEntity), false);
	}
}
public Int32 getOriginalMaterial()
{
	unsafe
	{
		return Module1.jbk((Gfc2ColumnCap*)m_pEntity);
	}
}
public Boolean hasOriginalMaterial()
{
	unsafe
	{
		return (Module1.jbl((Gfc2ColumnCap*)m_pEntity));
	}
}
public NGfc2String getOriginalMaterialPtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jbm((Gfc2ColumnCap*)m_pEntity), false);
	}
}
}
