/*
 * Reads a native line curtain wall entity through NGfc2CurtainWall, casting m_pEntity to
 * Gfc2LineCurtainWall* before each Module1 call. Four elevation properties cover bottom and top at
 * the start and end points. Each has an int getter, a has check and a Ptr getter returning an
 * NGfc2String built with bOwner false. Thickness and AxisOffset are plain doubles with has checks
 * and no Ptr form. The class defines no setters, so values can only be read through it.
 */
using System.Runtime.InteropServices;

public class NGfc2LineCurtainWall
    : NGfc2CurtainWall
{
    public unsafe NGfc2LineCurtainWall(void* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getStartPtBtmElev()
	{
		return Module1.mpc((Gfc2LineCurtainWall*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasStartPtBtmElev()
	{
		return Module1.mpd((Gfc2LineCurtainWall*)m_pEntity);
	}
	/// <summary>
	/// Each elevation getter calls a different Module1 function. Swapping start and end, or bottom
	/// and top, therefore reads another field with no error raised.
	/// </summary>
	public unsafe NGfc2String getStartPtBtmElevPtr()
	{
		return new NGfc2String((void*)Module1.mpe((Gfc2LineCurtainWall*)m_pEntity), false);
	}
	public unsafe int getStartPtTopElev()
	{
		return Module1.mpg((Gfc2LineCurtainWall*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev()
	{
		return Module1.mph((Gfc2LineCurtainWall*)m_pEntity);
	}
	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.mpi((Gfc2LineCurtainWall*)m_pEntity), false);
	}
	public unsafe int getEndPtBtmElev()
	{
		return Module1.mpk((Gfc2LineCurtainWall*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasEndPtBtmElev()
	{
		return Module1.mpl((Gfc2LineCurtainWall*)m_pEntity);
	}
	public unsafe NGfc2String getEndPtBtmElevPtr()
	{
		return new NGfc2String((void*)Module1.mpm((Gfc2LineCurtainWall*)m_pEntity), false);
	}
	public unsafe int getEndPtTopElev()
	{
		return Module1.mpo((Gfc2LineCurtainWall*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev()
	{
		return Module1.mpp((Gfc2LineCurtainWall*)m_pEntity);
	}
	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.mpq((Gfc2LineCurtainWall*)m_pEntity), false);
	}
	/// <summary>
	/// Thickness is a double here, whereas NGfc2LineDado returns its Thickness as an int.
	/// </summary>
	public unsafe double getThickness()
	{
		return Module1.mps((Gfc2LineCurtainWall*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasThickness()
	{
		return Module1.mpt((Gfc2LineCurtainWall*)m_pEntity);
	}
	public unsafe double getAxisOffset()
	{
		return Module1.mpv((Gfc2LineCurtainWall*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasAxisOffset()
	{
		return Module1.mpw((Gfc2LineCurtainWall*)m_pEntity);
	}
}
