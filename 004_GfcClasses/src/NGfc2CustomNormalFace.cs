/*
 * Extends NGfc2CustomFace with thickness, read as a double, and top elevation, read as an int with
 * a has-check and an NGfc2String wrapper. The inherited concrete grade and original material
 * accessors remain available.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2CustomNormalFace : NGfc2CustomFace
{
	public unsafe NGfc2CustomNormalFace(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe double getThickness()
	{
		return Module1.jih((Gfc2CustomNormalFace*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasThickness()
	{
		return Module1.jii((Gfc2CustomNormalFace*)m_pEntity);
	}

	public unsafe int getTopElev()
	{
		return Module1.jik((Gfc2CustomNormalFace*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTopElev()
	{
		return Module1.jil((Gfc2CustomNormalFace*)m_pEntity);
	}

	public unsafe NGfc2String getTopElevPtr()
	{
		// A new wrapper, with bOwner false, is made on each call.
		return new NGfc2String((void*)Module1.jim((Gfc2CustomNormalFace*)m_pEntity), false);
	}
}
