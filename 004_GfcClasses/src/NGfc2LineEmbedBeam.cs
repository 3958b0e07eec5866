/*
 * Reads a native line embed beam entity through NGfc2EmbedBeam, casting m_pEntity to
 * Gfc2LineEmbedBeam* for each Module1 call. SectionWidth and SectionHeight are ints and AxisOffset
 * is a double, none with a Ptr getter. EndTopFloor and StartTopFloor are one-byte bools, each with
 * its own has check. The start and end top elevations use the get/has/Ptr triple, with Ptr getters
 * returning NGfc2String built with bOwner false. No setter is defined.
 */
using System.Runtime.InteropServices;

public class NGfc2LineEmbedBeam
    : NGfc2EmbedBeam
{
    public unsafe NGfc2LineEmbedBeam(void* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	/// <summary>
	/// Section size is split into SectionWidth and SectionHeight ints here, whereas the line beam,
	/// bedding, coping and eave wrappers read a single Section with an NGfc2Section Ptr getter.
	/// </summary>
	public unsafe int getSectionWidth()
	{
		return Module1.mrh((Gfc2LineEmbedBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasSectionWidth()
	{
		return Module1.mri((Gfc2LineEmbedBeam*)m_pEntity);
	}
	public unsafe int getSectionHeight()
	{
		return Module1.mrk((Gfc2LineEmbedBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasSectionHeight()
	{
		return Module1.mrl((Gfc2LineEmbedBeam*)m_pEntity);
	}
	public unsafe double getAxisOffset()
	{
		return Module1.mrn((Gfc2LineEmbedBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasAxisOffset()
	{
		return Module1.mro((Gfc2LineEmbedBeam*)m_pEntity);
	}
	/// <summary>
	/// Both the value and hasEndTopFloor return U1-marshalled bools, so they are easy to confuse.
	/// One reads the flag and the other its has check, through different Module1 functions.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool getEndTopFloor()
	{
		return Module1.mrq((Gfc2LineEmbedBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasEndTopFloor()
	{
		return Module1.mrr((Gfc2LineEmbedBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool getStartTopFloor()
	{
		return Module1.mrt((Gfc2LineEmbedBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasStartTopFloor()
	{
		return Module1.mru((Gfc2LineEmbedBeam*)m_pEntity);
	}
	public unsafe int getStartPtTopElev()
	{
		return Module1.mrw((Gfc2LineEmbedBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev()
	{
		return Module1.mrx((Gfc2LineEmbedBeam*)m_pEntity);
	}
	/// <summary>
	/// Wraps the pointer from Module1.mry in a new NGfc2String with bOwner false; a new wrapper is
	/// allocated each call.
	/// </summary>
	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.mry((Gfc2LineEmbedBeam*)m_pEntity), false);
	}
	public unsafe int getEndPtTopElev()
	{
		return Module1.msa((Gfc2LineEmbedBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev()
	{
		return Module1.msb((Gfc2LineEmbedBeam*)m_pEntity);
	}
	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		// Same pattern for the end point, using Module1.msc, with bOwner again false.
		return new NGfc2String((void*)Module1.msc((Gfc2LineEmbedBeam*)m_pEntity), false);
	}
}
