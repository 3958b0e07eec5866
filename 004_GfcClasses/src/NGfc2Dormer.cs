/*
 * Base wrapper for native dormers: reads original material, concrete type and concrete grade, each
 * through an Int32 getter, a has-check and a new NGfc2String from the Ptr getter.
 * NGfc2CompositeDormer derives from it and both cast the same m_pEntity, so a composite dormer's
 * pointer is read both as Gfc2Dormer* and as Gfc2CompositeDormer*.
 */
using System;
using braletor.objectbufnet;

public class NGfc2Dormer : NGfc2Entity
{
public unsafe NGfc2Dormer(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
/// <summary>
/// Only getters exist, so no field of a dormer is written through this class.
/// </summary>
public Int32 getOriginalMaterial()
{
	unsafe
	{
		return Module1.jpd((Gfc2Dormer*)m_pEntity);
	}
}
public Boolean hasOriginalMaterial()
{
	unsafe
	{
		return (Module1.jpe((Gfc2Dormer*)m_pEntity));
	}
}
public NGfc2String getOriginalMaterialPtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jpf((Gfc2Dormer*)m_pEntity), false);
	}
}
public Int32 getConcType()
{
	unsafe
	{
		return Module1.jph((Gfc2Dormer*)m_pEntity);
	}
}
public Boolean hasConcType()
{
	unsafe
	{
		return (Module1.jpi((Gfc2Dormer*)m_pEntity));
	}
}
public NGfc2String getConcTypePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jpj((Gfc2Dormer*)m_pEntity), false);
	}
}
public Int32 getConcGrade()
{
	unsafe
	{
		return Module1.jpl((Gfc2Dormer*)m_pEntity);
	}
}
public Boolean hasConcGrade()
{
	unsafe
	{
		return (Module1.jpm((Gfc2Dormer*)m_pEntity));
	}
}
public NGfc2String getConcGradePtr()
{
	unsafe
	{
		return new NGfc2String((void*)Module1.jpn((Gfc2Dormer*)m_pEntity), false);
	}
}
}
