/*
 * Reads a composite swing window's insertion point, outline polygon, build parameters and height
 * from the native object in m_pEntity. These add to the concrete, material and above-floor height
 * reads inherited from NGfc2SwingWin. Height comes back as a Double, unlike the Int32 getters for
 * the other fields here.
 */
using System;
using braletor.objectbufnet;

public class NGfc2CompositeSwingWin : NGfc2SwingWin
{
public unsafe NGfc2CompositeSwingWin(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
public Int32 getInsertPt()
{
	unsafe
	{
		return Module1.jdg((Gfc2CompositeSwingWin*)m_pEntity);
	}
}
public Boolean hasInsertPt()
{
	unsafe
	{
		return (Module1.jdh((Gfc2CompositeSwingWin*)m_pEntity));
	}
}
public NGfc2Vector2d getInsertPtPtr()
{
	unsafe
	{
		return new NGfc2Vector2d((void*)Module1.jdi((Gfc2CompositeSwingWin*)m_pEntity), false);
	}
}
public Int32 getPoly()
{
	unsafe
	{
		return Module1.jdk((Gfc2CompositeSwingWin*)m_pEntity);
	}
}
public Boolean hasPoly()
{
	unsafe
	{
		return (Module1.jdl((Gfc2CompositeSwingWin*)m_pEntity));
	}
}
public NGfc2Polygon getPolyPtr()
{
	unsafe
	{
		return new NGfc2Polygon((void*)Module1.jdm((Gfc2CompositeSwingWin*)m_pEntity), false);
	}
}
public Int32 getParams()
{
	unsafe
	{
		return Module1.jdo((Gfc2CompositeSwingWin*)m_pEntity);
	}
}
public Boolean hasParams()
{
	unsafe
	{
		return (Module1.jdp((Gfc2CompositeSwingWin*)m_pEntity));
	}
}
public NGfc2BuildParams getParamsPtr()
{
	unsafe
	{
		return new NGfc2BuildParams((void*)Module1.jdq((Gfc2CompositeSwingWin*)m_pEntity), false);
	}
}
/// <summary>
/// getHeight does not check hasHeight first, so an unset height still yields whatever Module1.jds
/// returns.
/// </summary>
public Double getHeight()
{
	unsafe
	{
		return Module1.jds((Gfc2CompositeSwingWin*)m_pEntity);
	}
}
public Boolean hasHeight()
{
	unsafe
	{
		return (Module1.jdt((Gfc2CompositeSwingWin*)m_pEntity));
	}
}
}
