/*
 * Reads a native hang bar record on top of NGfc2Property: a span ID, a parameter, bar information
 * and an added bar. Each has a getter and a hasX check that compares the EXTERN_GfcCS result with
 * zero. Nothing here writes, and there is no parameterless constructor.
 */
using System.Runtime.InteropServices;

// 吊筋
public class NGfc2HangBar : NGfc2Property
{
	public unsafe NGfc2HangBar(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	/// <summary>
	/// SpanID is an int and Param is a double, and neither has a Ptr form.
	/// </summary>
	public unsafe int getSpanID()
	{
		return EXTERN_GfcCS.lpf((Gfc2HangBar *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSpanID()
	{
		return EXTERN_GfcCS.lpg((Gfc2HangBar *)m_pEntity) != 0;
	}
	public unsafe double getParam()
	{
		return EXTERN_GfcCS.lpi((Gfc2HangBar *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasParam()
	{
		return EXTERN_GfcCS.lpj((Gfc2HangBar *)m_pEntity) != 0;
	}
	public unsafe int getBarInfo()
	{
		return EXTERN_GfcCS.lpl((Gfc2HangBar *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBarInfo()
	{
		return EXTERN_GfcCS.lpm((Gfc2HangBar *)m_pEntity) != 0;
	}
	/// <summary>
	/// BarInfo and AddBar also return an NGfc2String wrapper, with false passed as bOwner.
	/// </summary>
	public unsafe NGfc2String getBarInfoPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lpn((Gfc2HangBar *)m_pEntity), false);
	}
	public unsafe int getAddBar()
	{
		return EXTERN_GfcCS.lpp((Gfc2HangBar *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasAddBar()
	{
		return EXTERN_GfcCS.lpq((Gfc2HangBar *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getAddBarPtr()
	{
		return new NGfc2String(EXTERN_GfcCS.lpr((Gfc2HangBar *)m_pEntity), false);
	}
}
