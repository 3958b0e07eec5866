using System;
using braletor.objectbufnet;

/// <summary>
/// Wrapper over a native circular section; only the radius is exposed here.
/// </summary>
public class NGfc2CircleSection : NGfc2Section
{
public unsafe NGfc2CircleSection(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
/// <summary>
/// Check hasRadius before trusting this value.
/// </summary>
public Double getRadius()
{
	unsafe
	{
		return Module1.iye((Gfc2CircleSection*)m_pEntity);
	}
}
public Boolean hasRadius()
{
	unsafe
	{
		return (Module1.iyf((Gfc2CircleSection*)m_pEntity));
	}
}
}
