/*
 * Wraps a native circle section: its radius is read through Module1 and written by field name
 * through Gfc2Native.
 */
using System;
using braletor.objectbufnet;

public class NGfc2CircleSection : NGfc2Section
{
public unsafe NGfc2CircleSection(void* pEntity,Boolean bOwner) :base(pEntity, bOwner)
{
}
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
/// <summary>
/// Creates and owns a new native object.
/// </summary>
public unsafe NGfc2CircleSection() : base((void*)Gfc2Native.create("NGfc2CircleSection"), true) { }
/// <summary>
/// The value goes to Gfc2Native.set under the key "Radius", while getRadius reads through
/// Module1.iye, so reading and writing take separate paths.
/// </summary>
public unsafe void setRadius(Double value)
{
	Gfc2Native.set(m_pEntity, "Radius", value);
}
}
