/*
 * Wraps a native line-beam entity through NGfc2Beam, exposing section, elevation, offset, bar and
 * span data. Single-valued properties follow the get/has/Ptr pattern: they cast m_pEntity to
 * Gfc2LineBeam*, forward to Module1, and return Ptr results as wrappers built with bOwner false.
 * BeamSpans is an indexed list instead. It is counted, cleared and read by index through Module1,
 * but appended through Gfc2Native.add. Setters go through Gfc2Native.set by property name and
 * cover only part of what can be read.
 */
using System.Runtime.InteropServices;

public class NGfc2LineBeam
    : NGfc2Beam
{
    public unsafe NGfc2LineBeam(void* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getSection()
	{
		return Module1.mlu((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasSection()
	{
		return Module1.mlv((Gfc2LineBeam*)m_pEntity);
	}
	/// <summary>
	/// Returns an NGfc2Section built with bOwner false around the pointer from Module1.mlw, so this
	/// wrapper does not take ownership.
	/// </summary>
	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section((void*)Module1.mlw((Gfc2LineBeam*)m_pEntity), false);
	}
	public unsafe int getStartPtTopElev()
	{
		return Module1.mly((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasStartPtTopElev()
	{
		return Module1.mlz((Gfc2LineBeam*)m_pEntity);
	}
	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.mma((Gfc2LineBeam*)m_pEntity), false);
	}
	public unsafe int getEndPtTopElev()
	{
		return Module1.mmc((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasEndPtTopElev()
	{
		return Module1.mmd((Gfc2LineBeam*)m_pEntity);
	}
	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		return new NGfc2String((void*)Module1.mme((Gfc2LineBeam*)m_pEntity), false);
	}
	public unsafe double getAxisOffset()
	{
		return Module1.mmg((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasAxisOffset()
	{
		return Module1.mmh((Gfc2LineBeam*)m_pEntity);
	}
	public unsafe int getTopThroughBar()
	{
		return Module1.mmj((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasTopThroughBar()
	{
		return Module1.mmk((Gfc2LineBeam*)m_pEntity);
	}
	public unsafe NGfc2String getTopThroughBarPtr()
	{
		return new NGfc2String((void*)Module1.mml((Gfc2LineBeam*)m_pEntity), false);
	}
	public unsafe int getBottomThroughBar()
	{
		return Module1.mmn((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasBottomThroughBar()
	{
		return Module1.mmo((Gfc2LineBeam*)m_pEntity);
	}
	public unsafe NGfc2String getBottomThroughBarPtr()
	{
		return new NGfc2String((void*)Module1.mmp((Gfc2LineBeam*)m_pEntity), false);
	}
	public unsafe int getSideBar()
	{
		return Module1.mmr((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasSideBar()
	{
		return Module1.mms((Gfc2LineBeam*)m_pEntity);
	}
	public unsafe NGfc2String getSideBarPtr()
	{
		return new NGfc2String((void*)Module1.mmt((Gfc2LineBeam*)m_pEntity), false);
	}
	public unsafe int getHoopBar()
	{
		return Module1.mmv((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasHoopBar()
	{
		return Module1.mmw((Gfc2LineBeam*)m_pEntity);
	}
	public unsafe NGfc2String getHoopBarPtr()
	{
		return new NGfc2String((void*)Module1.mmx((Gfc2LineBeam*)m_pEntity), false);
	}
	public unsafe int getHangBars()
	{
		return Module1.mmz((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasHangBars()
	{
		return Module1.mna((Gfc2LineBeam*)m_pEntity);
	}
	/// <summary>
	/// HangBars is the one property here whose Ptr getter wraps an NGfc2PropertySet instead of an
	/// NGfc2String or NGfc2Section.
	/// </summary>
	public unsafe NGfc2PropertySet getHangBarsPtr()
	{
		return new NGfc2PropertySet((void*)Module1.mnb((Gfc2LineBeam*)m_pEntity), false);
	}
	/// <summary>
	/// VaryingSectionHeight is a double returned as is, like AxisOffset and PreOrignHeight, so it
	/// has no Ptr getter.
	/// </summary>
	public unsafe double getVaryingSectionHeight()
	{
		return Module1.mnd((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasVaryingSectionHeight()
	{
		return Module1.mne((Gfc2LineBeam*)m_pEntity);
	}
	public unsafe int getTieBar()
	{
		return Module1.mng((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasTieBar()
	{
		return Module1.mnh((Gfc2LineBeam*)m_pEntity);
	}
	public unsafe NGfc2String getTieBarPtr()
	{
		return new NGfc2String((void*)Module1.mni((Gfc2LineBeam*)m_pEntity), false);
	}
	/// <summary>
	/// LimbCount is the only int property getter in this class without a matching Ptr getter.
	/// </summary>
	public unsafe int getLimbCount()
	{
		return Module1.mnk((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasLimbCount()
	{
		return Module1.mnl((Gfc2LineBeam*)m_pEntity);
	}
	public unsafe double getPreOrignHeight()
	{
		return Module1.mnn((Gfc2LineBeam*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasPreOrignHeight()
	{
		return Module1.mno((Gfc2LineBeam*)m_pEntity);
	}
	/// <summary>
	/// Count of the BeamSpans list as reported by Module1.mnp. It is the bound callers keep nIndex
	/// within, because the indexed getters do not check it.
	/// </summary>
	public unsafe int getBeamSpansCount()
	{
		return Module1.mnp((Gfc2LineBeam*)m_pEntity);
	}
	/// <summary>
	/// Runs Module1.mnq on the list. Any index chosen earlier should be checked again against
	/// getBeamSpansCount before further reads.
	/// </summary>
	public unsafe void clearBeamSpans()
	{
		Module1.mnq((Gfc2LineBeam*)m_pEntity);
	}
	/// <summary>
	/// nIndex is forwarded unchanged to Module1.mns, and this wrapper does no bounds test.
	/// </summary>
	public unsafe int getBeamSpans(int nIndex)
	{
		return Module1.mns((Gfc2LineBeam*)m_pEntity, nIndex);
	}
	/// <summary>
	/// Each call wraps the element pointer in a fresh NGfc2BeamSpan with bOwner false. Two calls
	/// with the same index therefore give two distinct wrapper objects.
	/// </summary>
	public unsafe NGfc2BeamSpan getBeamSpansPtr(int nIndex)
	{
		return new NGfc2BeamSpan((void*)Module1.mnt((Gfc2LineBeam*)m_pEntity, nIndex), false);
	}
	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2LineBeam() : base((void*)Gfc2Native.create("NGfc2LineBeam"), true) { }
	/// <summary>
	/// Setters exist only for Section, StartPtTopElev, EndPtTopElev, AxisOffset, TopThroughBar and
	/// BottomThroughBar. The other properties can only be read through this class.
	/// </summary>
	public unsafe void setSection(int value)
	{
		Gfc2Native.set(m_pEntity, "Section", value);
	}
	public unsafe void setStartPtTopElev(int value)
	{
		Gfc2Native.set(m_pEntity, "StartPtTopElev", value);
	}
	public unsafe void setEndPtTopElev(int value)
	{
		Gfc2Native.set(m_pEntity, "EndPtTopElev", value);
	}
	/// <summary>
	/// The only setter here that passes a double, matching getAxisOffset, so the double overload of
	/// Gfc2Native.set is chosen.
	/// </summary>
	public unsafe void setAxisOffset(double value)
	{
		Gfc2Native.set(m_pEntity, "AxisOffset", value);
	}
	public unsafe void setTopThroughBar(int value)
	{
		Gfc2Native.set(m_pEntity, "TopThroughBar", value);
	}
	public unsafe void setBottomThroughBar(int value)
	{
		Gfc2Native.set(m_pEntity, "BottomThroughBar", value);
	}
	/// <summary>
	/// Uses Gfc2Native.add rather than set, because BeamSpans is the indexed list that
	/// getBeamSpansCount counts and clearBeamSpans clears.
	/// </summary>
	public unsafe void addBeamSpans(int value)
	{
		Gfc2Native.add(m_pEntity, "BeamSpans", value);
	}
}
