/*
 * Reads a composite dormer's insertion point, outline polygon and build parameters from the native
 * object in m_pEntity; each has an Int32 getter, a has-check and a Ptr getter. The concrete and
 * material fields come from the NGfc2Dormer base, so both sets of methods work on the same
 * pointer.
 */
using System;
using braletor.objectbufnet;

public class NGfc2CompositeDormer : NGfc2Dormer
{
public unsafe NGfc2CompositeDormer(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getInsertPt()
{
	unsafe
	{
		return Module1.jck((Gfc2CompositeDormer*)m_pEntity);
	}
}
public Boolean hasInsertPt()
{
	unsafe
	{
		return (Module1.jcl((Gfc2CompositeDormer*)m_pEntity));
	}
}
public NGfc2Vector2d getInsertPtPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.jcm((Gfc2CompositeDormer*)m_pEntity), false);
	}
}
public Int32 getPoly()
{
	unsafe
	{
		return Module1.jco((Gfc2CompositeDormer*)m_pEntity);
	}
}
public Boolean hasPoly()
{
	unsafe
	{
		return (Module1.jcp((Gfc2CompositeDormer*)m_pEntity));
	}
}
public NGfc2Polygon getPolyPtr()
{
	unsafe
	{
		return new NGfc2Polygon((void*)Module1.jcq((Gfc2CompositeDormer*)m_pEntity), false);
	}
}
public Int32 getParams()
{
	unsafe
	{
		return Module1.jcs((Gfc2CompositeDormer*)m_pEntity);
	}
}
public Boolean hasParams()
{
	unsafe
	{
		return (Module1.jct((Gfc2CompositeDormer*)m_pEntity));
	}
}
/// <summary>
/// The NGfc2BuildParams is created with false as the owner flag, like every Ptr getter here.
/// </summary>
public NGfc2BuildParams getParamsPtr()
{
	unsafe
	{
		return new NGfc2BuildParams((void*)Module1.jcu((Gfc2CompositeDormer*)m_pEntity), false);
	}
}
}
