/*
 * Wraps a native line-bedding entity via NGfc2Bedding and reads four properties, casting m_pEntity
 * to Gfc2LineBedding* for each Module1 call. Section and the start and end top elevations use the
 * get/has/Ptr triple, whose Ptr getters build NGfc2Section or NGfc2String with bOwner false.
 * AxisOffset is a plain double with a has check. No setters or parameterless constructor are
 * defined.
 */
using System.Runtime.InteropServices;

public class NGfc2LineBedding
    : NGfc2Bedding
{
    public unsafe NGfc2LineBedding(void* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getSection()
	{
		return Module1.mnw((Gfc2LineBedding*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasSection()
	{
		return Module1.mnx((Gfc2LineBedding*)m_pEntity);
	}
	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section((void*)Module1.mny((Gfc2LineBedding*)m_pEntity), false);
	}
	public unsafe int getStartPtTopElev()
	{
		return Module1.moa((Gfc2LineBedding*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev()
	{
		return Module1.mob((Gfc2LineBedding*)m_pEntity);
	}
	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.moc((Gfc2LineBedding*)m_pEntity), false);
	}
	public unsafe int getEndPtTopElev()
	{
		return Module1.moe((Gfc2LineBedding*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev()
	{
		return Module1.mof((Gfc2LineBedding*)m_pEntity);
	}
	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.mog((Gfc2LineBedding*)m_pEntity), false);
	}
	/// <summary>
	/// Being a double, AxisOffset has no Ptr getter; the value from Module1.moi is returned without
	/// conversion.
	/// </summary>
	public unsafe double getAxisOffset()
	{
		return Module1.moi((Gfc2LineBedding*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasAxisOffset()
	{
		return Module1.moj((Gfc2LineBedding*)m_pEntity);
	}
}
