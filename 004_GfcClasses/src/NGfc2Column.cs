/*
 * Wraps a native column. Its concrete type, concrete grade, column type, material and original
 * material are read through Module1, and the string-valued fields are also offered as NGfc2String
 * wrappers. Only the concrete grade and the column type can be written here, both by field name
 * through Gfc2Native.set.
 */
using System;
using braletor.objectbufnet;
using GfcClasses;

public class NGfc2Column : NGfc2Entity
{
public unsafe NGfc2Column(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getConcType()
{
	unsafe
	{
		return Module1.izf((Gfc2Column*)m_pEntity);
	}
}
public Boolean hasConcType()
{
	unsafe
	{
		return (Module1.izg((Gfc2Column*)m_pEntity));
	}
}
public NGfc2String getConcTypePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.izh((Gfc2Column*)m_pEntity), false);
	}
}
public Int32 getConcGrade()
{
	unsafe
	{
		return Module1.izj((Gfc2Column*)m_pEntity);
	}
}
public Boolean hasConcGrade()
{
	unsafe
	{
		return (Module1.izk((Gfc2Column*)m_pEntity));
	}
}
public NGfc2String getConcGradePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.izl((Gfc2Column*)m_pEntity), false);
	}
}
/// <summary>
/// The native value is cast straight to NGfc2ColumnType, and C# does no range check on that cast,
/// so an integer with no matching enum member comes back as an unnamed value.
/// </summary>
public NGfc2ColumnType getColumnType()
{
	unsafe
	{
		return (NGfc2ColumnType)(Module1.izn((Gfc2Column*)m_pEntity));
	}
}
public Boolean hasColumnType()
{
	unsafe
	{
		return (Module1.izo((Gfc2Column*)m_pEntity));
	}
}
public Int32 getMaterial()
{
	unsafe
	{
		return Module1.izq((Gfc2Column*)m_pEntity);
	}
}
public Boolean hasMaterial()
{
	unsafe
	{
		return (Module1.izr((Gfc2Column*)m_pEntity));
	}
}
public NGfc2String getMaterialPtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.izs((Gfc2Column*)m_pEntity), false);
	}
}
public Int32 getOriginalMaterial()
{
	unsafe
	{
		return Module1.izu((Gfc2Column*)m_pEntity);
	}
}
public Boolean hasOriginalMaterial()
{
	unsafe
	{
		return (Module1.izv((Gfc2Column*)m_pEntity));
	}
}
public NGfc2String getOriginalMaterialPtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.izw((Gfc2Column*)m_pEntity), false);
	}
}
public unsafe void setConcGrade(Int32 value)
{
	Gfc2Native.set(m_pEntity, "ConcGrade", value);
}
/// <summary>
/// Any NGfc2ColumnType value, including one made by casting an unlisted integer, is passed on as
/// its int without a check.
/// </summary>
public unsafe void setColumnType(NGfc2ColumnType value)
{
	Gfc2Native.set(m_pEntity, "ColumnType", (int)value);
}
}
