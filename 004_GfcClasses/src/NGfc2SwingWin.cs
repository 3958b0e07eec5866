/*
 * Base wrapper for native swing windows: reads original material, concrete type and concrete grade
 * through Int32 getters with has-checks and NGfc2String Ptr getters, plus the above-floor height
 * as a Double. NGfc2CompositeSwingWin builds on it over the same m_pEntity, which it casts to its
 * own native type.
 */
using System;
using braletor.objectbufnet;

public class NGfc2SwingWin : NGfc2Entity
{
public unsafe NGfc2SwingWin(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getOriginalMaterial()
{
	unsafe
	{
		return Module1.rab((Gfc2SwingWin*)m_pEntity);
	}
}
public Boolean hasOriginalMaterial()
{
	unsafe
	{
		return (Module1.rac((Gfc2SwingWin*)m_pEntity));
	}
}
public NGfc2String getOriginalMaterialPtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.rad((Gfc2SwingWin*)m_pEntity), false);
	}
}
public Int32 getConcType()
{
	unsafe
	{
		return Module1.raf((Gfc2SwingWin*)m_pEntity);
	}
}
public Boolean hasConcType()
{
	unsafe
	{
		return (Module1.rag((Gfc2SwingWin*)m_pEntity));
	}
}
public NGfc2String getConcTypePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.rah((Gfc2SwingWin*)m_pEntity), false);
	}
}
public Int32 getConcGrade()
{
	unsafe
	{
		return Module1.raj((Gfc2SwingWin*)m_pEntity);
	}
}
public Boolean hasConcGrade()
{
	unsafe
	{
		return (Module1.rak((Gfc2SwingWin*)m_pEntity));
	}
}
public NGfc2String getConcGradePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.ral((Gfc2SwingWin*)m_pEntity), false);
	}
}
/// <summary>
/// The height has no Ptr getter and comes back as a plain Double; the separate hasAboveFloorHeight
/// call tells whether it is set.
/// </summary>
public Double getAboveFloorHeight()
{
	unsafe
	{
		return Module1.ran((Gfc2SwingWin*)m_pEntity);
	}
}
public Boolean hasAboveFloorHeight()
{
	unsafe
	{
		return (Module1.rao((Gfc2SwingWin*)m_pEntity));
	}
}
}
