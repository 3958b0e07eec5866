/*
 * Wraps a native Gfc2CustomLineShape as an NGfc2SolidShape, so it inherits the body and edge-data
 * accessors. Width, left width, line and elevation are read through Module1. The four setters
 * write through Gfc2Native.set by field name instead, so reads and writes take different native
 * routes over the same m_pEntity.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2CustomLineShape : NGfc2SolidShape
{
	public unsafe NGfc2CustomLineShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe double getWidth()
	{
		return Module1.jht((Gfc2CustomLineShape*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasWidth()
	{
		return Module1.jhu((Gfc2CustomLineShape*)m_pEntity);
	}

	public unsafe double getLeftWidth()
	{
		return Module1.jhw((Gfc2CustomLineShape*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLeftWidth()
	{
		return Module1.jhx((Gfc2CustomLineShape*)m_pEntity);
	}

	public unsafe int getLine()
	{
		return Module1.jhz((Gfc2CustomLineShape*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLine()
	{
		return Module1.jia((Gfc2CustomLineShape*)m_pEntity);
	}

	public unsafe NGfc2Curve2d getLinePtr()
	{
		// Always builds NGfc2Curve2d itself, never a subclass, with bOwner false.
		return new NGfc2Curve2d((void*)Module1.jib((Gfc2CustomLineShape*)m_pEntity), false);
	}

	public unsafe double getE_S_Elevation()
	{
		return Module1.jid((Gfc2CustomLineShape*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasE_S_Elevation()
	{
		return Module1.jie((Gfc2CustomLineShape*)m_pEntity);
	}

	public unsafe void setE_S_Elevation(double value)
	{
		Gfc2Native.set(m_pEntity, "E_S_Elevation", value);
	}

	public unsafe void setLeftWidth(double value)
	{
		Gfc2Native.set(m_pEntity, "LeftWidth", value);
	}

	public unsafe void setLine(int value)
	{
		// setLine takes the same int type that getLine returns, not an NGfc2Curve2d.
		Gfc2Native.set(m_pEntity, "Line", value);
	}

	public unsafe void setWidth(double value)
	{
		Gfc2Native.set(m_pEntity, "Width", value);
	}
}
