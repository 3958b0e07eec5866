using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native Gfc2BeamSpan that sits behind m_pEntity. Each field comes as a value getter plus
/// a has-flag, and string-valued fields also get a Ptr getter that returns a wrapped sub-object.
/// </summary>
public class NGfc2BeamSpan : NGfc2Property //*****CLRCODE*****
{ //*****CLRCODE*****
	/// <summary>
	/// The pointer is stored without any type check. Every method below casts it to Gfc2BeamSpan*,
	/// so it must point to that native type or to one derived from it. When bOwner is true, this
	/// wrapper takes over the entity's lifetime through the base class.
	/// </summary>
	public unsafe NGfc2BeamSpan(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// Inherited accessors and the ones in this class are all thin forwards to native calls. This
	/// wrapper keeps no state of its own beyond the entity pointer.
	/// </summary>
	public unsafe int getCode() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ihu((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// U1 marshals the result as a single byte to match the native one-byte bool. Without it, the
	/// default marshals bool as a four-byte Win32 BOOL and the result would be read at the wrong
	/// width.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasCode() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Call this before getCode. The shown code never checks presence, so getCode returns
		// whatever the native getter yields for an absent field.
		return Module1.ihv((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getA1() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ihx((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasA1() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ihy((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getA2() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iia((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasA2() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iib((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getA3() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iid((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasA3() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iie((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getA4() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iig((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasA4() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iih((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// Length, elevation, section and offset fields come back as double. The counts and the
	/// string-backed fields come back as int.
	/// </summary>
	public unsafe double getLength() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iij((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasLength() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iik((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe double getStartPtTopElev() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iim((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasStartPtTopElev() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iin((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe double getEndPtTopElev() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iip((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasEndPtTopElev() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iiq((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe double getSectionWidth() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iis((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasSectionWidth() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iit((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe double getSectionHeight() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iiv((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasSectionHeight() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iiw((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe double getAxisOffset() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iiy((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasAxisOffset() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iiz((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// For string-valued fields, the int getter and the Ptr getter reach the field through two
	/// separate native calls. Keep each pair in step if either native call changes.
	/// </summary>
	public unsafe int getTopThroughBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijb((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasTopThroughBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijc((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// false marks the new NGfc2String as non-owning. The string stays owned by this beam span's
	/// native entity, so the wrapper must not outlive it. Passing true would let both sides release
	/// the same native object.
	/// </summary>
	public unsafe NGfc2String getTopThroughBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// A fresh wrapper is built on every call, so two calls give two distinct managed objects
		// over the same native string. Reference equality between them does not hold.
		return new NGfc2String(Module1.ijd((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getLeftSupportBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijf((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasLeftSupportBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijg((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// Non-owning, as with getTopThroughBarPtr. Valid only while the owning beam span lives.
	/// </summary>
	public unsafe NGfc2String getLeftSupportBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return new NGfc2String(Module1.ijh((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getSpanBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijj((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasSpanBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijk((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getSpanBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the span bar string. It shares the lifetime of this entity.
		return new NGfc2String(Module1.ijl((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getRightSupportBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijn((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasRightSupportBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijo((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getRightSupportBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper. It dies with the native beam span.
		return new NGfc2String(Module1.ijp((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// The spelling "Throught" is part of the public method names. Callers bind to these exact
	/// names, so renaming breaks them.
	/// </summary>
	public unsafe int getBottomThroughtBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijr((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasBottomThroughtBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijs((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getBottomThroughtBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the bottom through-bar string.
		return new NGfc2String(Module1.ijt((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getBottomBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijv((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasBottomBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijw((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getBottomBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the bottom bar string.
		return new NGfc2String(Module1.ijx((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getSideBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ijz((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasSideBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ika((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getSideBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the side bar string.
		return new NGfc2String(Module1.ikb((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getSideLabelBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ikd((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasSideLabelBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ike((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getSideLabelBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the side label bar string.
		return new NGfc2String(Module1.ikf((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getTieBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ikh((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasTieBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iki((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getTieBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the tie bar string.
		return new NGfc2String(Module1.ikj((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getHoopBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ikl((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasHoopBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ikm((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getHoopBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the hoop bar string.
		return new NGfc2String(Module1.ikn((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// Unlike most width fields here, this is an int with no Ptr companion. Check it with
	/// hasSecBeamWidth.
	/// </summary>
	public unsafe int getSecBeamWidth() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ikp((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasSecBeamWidth() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ikq((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getSecBeamAddBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iks((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasSecBeamAddBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ikt((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getSecBeamAddBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the secondary beam added bar string.
		return new NGfc2String(Module1.iku((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getHangBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ikw((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasHangBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ikx((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getHangBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the hang bar string.
		return new NGfc2String(Module1.iky((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getHangBarAnchor() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ila((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasHangBarAnchor() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ilb((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getHangBarAnchorPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the hang bar anchor string.
		return new NGfc2String(Module1.ilc((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// Despite its name, this is a string-backed field read as int, with a Ptr companion below. It
	/// is not a double like the other lengths.
	/// </summary>
	public unsafe int getDenseLength() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ile((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasDenseLength() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ilf((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getDenseLengthPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the dense length string.
		return new NGfc2String(Module1.ilg((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe double getHaunchingLength() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ili((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasHaunchingLength() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ilj((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe double getHaunchingWidth() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ill((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasHaunchingWidth() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ilm((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getHaunchingBarInfo() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ilo((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasHaunchingBarInfo() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ilp((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getHaunchingBarInfoPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the haunching bar info string.
		return new NGfc2String(Module1.ilq((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getOtherHoopBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ils((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasOtherHoopBar() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ilt((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getOtherHoopBarPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning wrapper over the other hoop bar string.
		return new NGfc2String(Module1.ilu((Gfc2BeamSpan*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// A plain int count with no Ptr companion. Check hasLimbCount before trusting it.
	/// </summary>
	public unsafe int getLimbCount() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ilw((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasLimbCount() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ilx((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe double getRealHorzLength() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ilz((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasRealHorzLength() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ima((Gfc2BeamSpan*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****
	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2BeamSpan() : base((void*)Gfc2Native.create("NGfc2BeamSpan"), true) { } //*****CLRCODE*****
	public unsafe void setCode(int value) //*****CLRCODE*****
	{ //*****CLRCODE*****
		Gfc2Native.set(m_pEntity, "Code", value); //*****CLRCODE*****
	} //*****CLRCODE*****
	public unsafe void setLength(double value) //*****CLRCODE*****
	{ //*****CLRCODE*****
		Gfc2Native.set(m_pEntity, "Length", value); //*****CLRCODE*****
	} //*****CLRCODE*****
	public unsafe void setStartPtTopElev(double value) //*****CLRCODE*****
	{ //*****CLRCODE*****
		Gfc2Native.set(m_pEntity, "StartPtTopElev", value); //*****CLRCODE*****
	} //*****CLRCODE*****
	public unsafe void setEndPtTopElev(double value) //*****CLRCODE*****
	{ //*****CLRCODE*****
		Gfc2Native.set(m_pEntity, "EndPtTopElev", value); //*****CLRCODE*****
	} //*****CLRCODE*****
	public unsafe void setSectionWidth(double value) //*****CLRCODE*****
	{ //*****CLRCODE*****
		Gfc2Native.set(m_pEntity, "SectionWidth", value); //*****CLRCODE*****
	} //*****CLRCODE*****
	public unsafe void setSectionHeight(double value) //*****CLRCODE*****
	{ //*****CLRCODE*****
		Gfc2Native.set(m_pEntity, "SectionHeight", value); //*****CLRCODE*****
	} //*****CLRCODE*****
	public unsafe void setTopThroughBar(int value) //*****CLRCODE*****
	{ //*****CLRCODE*****
		Gfc2Native.set(m_pEntity, "TopThroughBar", value); //*****CLRCODE*****
	} //*****CLRCODE*****
	public unsafe void setBottomBar(int value) //*****CLRCODE*****
	{ //*****CLRCODE*****
		Gfc2Native.set(m_pEntity, "BottomBar", value); //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****




/// <summary>
/// Base wrapper for edge info entities. It adds no members beyond the objectbuf.net Entity
/// construction.
/// </summary>
public class NGfc2EdgeInfo : braletor.objectbufnet.Entity //*****CLRCODE*****
{ //*****CLRCODE*****
	public unsafe NGfc2EdgeInfo(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****



/// <summary>
/// Wraps a native Gfc2BeddingEdgeInfo. Its params form a repeated field of doubles, read by index.
/// </summary>
public class NGfc2BeddingEdgeInfo : NGfc2EdgeInfo //*****CLRCODE*****
{ //*****CLRCODE*****
	/// <summary>
	/// m_pEntity must point to a Gfc2BeddingEdgeInfo, since every accessor casts to that type
	/// unchecked.
	/// </summary>
	public unsafe NGfc2BeddingEdgeInfo(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getEdgeType() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.imu((Gfc2BeddingEdgeInfo*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasEdgeType() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.imv((Gfc2BeddingEdgeInfo*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// The valid indices for getParams run from 0 to this count minus one. A count of 0 means no
	/// index is valid.
	/// </summary>
	public unsafe int getParamsCount() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.imw((Gfc2BeddingEdgeInfo*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// This empties the native params list itself, even when the wrapper does not own the entity.
	/// Any other wrapper over the same entity sees the change, and the count drops to 0.
	/// </summary>
	public unsafe void clearParams() //*****CLRCODE*****
	{ //*****CLRCODE*****
		Module1.imx((Gfc2BeddingEdgeInfo*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// nIndex is passed to native code without a range check here. Keep it within 0 and
	/// getParamsCount() minus one.
	/// </summary>
	public unsafe double getParams(int nIndex) //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.imz((Gfc2BeddingEdgeInfo*)m_pEntity, nIndex); //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****



/// <summary>
/// Base wrapper for surface entities. It holds only the entity pointer and ownership flag.
/// </summary>
public class NGfc2Surface : braletor.objectbufnet.Entity //*****CLRCODE*****
{ //*****CLRCODE*****
	public unsafe NGfc2Surface(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****



/// <summary>
/// Wraps a native Gfc2Bevel. Its sub-objects (coordinates, interval and curve) are handed back as
/// non-owning wrappers.
/// </summary>
public class NGfc2Bevel : NGfc2Surface //*****CLRCODE*****
{ //*****CLRCODE*****
	/// <summary>
	/// m_pEntity must point to a Gfc2Bevel, because every accessor casts to that type.
	/// </summary>
	public unsafe NGfc2Bevel(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getCoord() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.inc((Gfc2Bevel*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasCoord() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ind((Gfc2Bevel*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2Coordinates3d getCoordPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// The coordinates wrapper is non-owning, so it is valid only while this bevel's native
		// entity lives.
		return new NGfc2Coordinates3d(Module1.ine((Gfc2Bevel*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// A plain double field with no Ptr companion. Check it with hasHeight.
	/// </summary>
	public unsafe double getHeight() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ing((Gfc2Bevel*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasHeight() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.inh((Gfc2Bevel*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getRangeV() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.inj((Gfc2Bevel*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasRangeV() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ink((Gfc2Bevel*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2Intervald getRangeVPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning interval wrapper. Its lifetime is tied to this bevel.
		return new NGfc2Intervald(Module1.inl((Gfc2Bevel*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getCurve() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.inn((Gfc2Bevel*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasCurve() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ino((Gfc2Bevel*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2Curve2d getCurvePtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning curve wrapper. Its lifetime is tied to this bevel.
		return new NGfc2Curve2d(Module1.inp((Gfc2Bevel*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****



/// <summary>
/// Wraps a native Gfc2BillDetail record. Floor number and entity ID are plain ints, while unit,
/// expression, quantity and memo are string-backed.
/// </summary>
public class NGfc2BillDetail : NGfc2Property //*****CLRCODE*****
{ //*****CLRCODE*****
	/// <summary>
	/// m_pEntity must point to a Gfc2BillDetail, since the accessors cast to it unchecked.
	/// </summary>
	public unsafe NGfc2BillDetail(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// The value is undefined by this wrapper when hasFloorNum is false. Check presence first.
	/// </summary>
	public unsafe int getFloorNum() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ins((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasFloorNum() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.inu((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// A plain int with no Ptr companion. Check hasEntityID before relying on it.
	/// </summary>
	public unsafe int getEntityID() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.inw((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasEntityID() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.inx((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getUnit() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.inz((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasUnit() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ioa((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getUnitPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning string wrapper. It is released with the bill detail, not with this object.
		return new NGfc2String(Module1.iob((Gfc2BillDetail*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getExpress() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iod((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasExpress() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ioe((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getExpressPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning string wrapper over the expression.
		return new NGfc2String(Module1.iof((Gfc2BillDetail*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// Quantity is string-backed here. Read its text through getQuantityPtr rather than treating
	/// this int as the amount.
	/// </summary>
	public unsafe int getQuantity() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ioh((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasQuantity() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ioi((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getQuantityPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning string wrapper over the quantity.
		return new NGfc2String(Module1.ioj((Gfc2BillDetail*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getMemo() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iol((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasMemo() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iom((Gfc2BillDetail*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getMemoPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning string wrapper over the memo.
		return new NGfc2String(Module1.ion((Gfc2BillDetail*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****



/// <summary>
/// Wraps a native Gfc2BillTotal. It shares field names with NGfc2BillDetail but uses different
/// native calls, so the two classes are not interchangeable.
/// </summary>
public class NGfc2BillTotal : NGfc2Property //*****CLRCODE*****
{ //*****CLRCODE*****
	/// <summary>
	/// m_pEntity must point to a Gfc2BillTotal.
	/// </summary>
	public unsafe NGfc2BillTotal(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getCode() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ioq((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasCode() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ior((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getCodePtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning string wrapper over the code. Unlike NGfc2BeamSpan.getCode, this code field
		// has a Ptr form.
		return new NGfc2String(Module1.ios((Gfc2BillTotal*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getName() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iou((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasName() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iov((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getNamePtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning string wrapper over the name.
		return new NGfc2String(Module1.iow((Gfc2BillTotal*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getAttr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ioy((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasAttr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ioz((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getAttrPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning string wrapper over the attribute.
		return new NGfc2String(Module1.ipa((Gfc2BillTotal*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// A plain int with no Ptr companion, unlike the neighbouring string-backed fields.
	/// </summary>
	public unsafe int getQuantityType() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ipc((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasQuantityType() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ipd((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getUnit() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ipf((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasUnit() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ipg((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getUnitPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning string wrapper over the unit.
		return new NGfc2String(Module1.iph((Gfc2BillTotal*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getQuantity() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ipj((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasQuantity() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ipk((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getQuantityPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning string wrapper over the quantity.
		return new NGfc2String(Module1.ipl((Gfc2BillTotal*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getMemo() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ipn((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasMemo() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ipo((Gfc2BillTotal*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2String getMemoPtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning string wrapper over the memo.
		return new NGfc2String(Module1.ipp((Gfc2BillTotal*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****



/// <summary>
/// Base wrapper for body entities. It adds nothing beyond construction.
/// </summary>
public class NGfc2Body : braletor.objectbufnet.Entity //*****CLRCODE*****
{ //*****CLRCODE*****
	public unsafe NGfc2Body(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****



/// <summary>
/// Wraps a native Gfc2BooleanProperty holding a single boolean value plus its presence flag.
/// </summary>
public class NGfc2BooleanProperty : NGfc2Property //*****CLRCODE*****
{ //*****CLRCODE*****
	public unsafe NGfc2BooleanProperty(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// U1 keeps the native one-byte bool. When hasValue is false, this result is whatever the
	/// native getter returns.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool getValue() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ipt((Gfc2BooleanProperty*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasValue() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.ipu((Gfc2BooleanProperty*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****



/// <summary>
/// Wraps a native Gfc2Coedge. It holds a curve, an edge index, and a same-direction flag.
/// </summary>
public class NGfc2Coedge : braletor.objectbufnet.Entity //*****CLRCODE*****
{ //*****CLRCODE*****
	/// <summary>
	/// m_pEntity must point to a Gfc2Coedge.
	/// </summary>
	public unsafe NGfc2Coedge(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getCurve() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iyi((Gfc2Coedge*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasCurve() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iyj((Gfc2Coedge*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2Curve2d getCurvePtr() //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Non-owning curve wrapper. It is valid only while the coedge's native entity lives.
		return new NGfc2Curve2d(Module1.iyk((Gfc2Coedge*)m_pEntity), false); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe int getEdgeIndex() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iym((Gfc2Coedge*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasEdgeIndex() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iyn((Gfc2Coedge*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// Read this only when hasEdgeSameDir is true. A false from this getter alone does not show
	/// that the flag was set.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool getEdgeSameDir() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iyp((Gfc2Coedge*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	[return: MarshalAs(UnmanagedType.U1)] //*****CLRCODE*****
	public unsafe bool hasEdgeSameDir() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iyq((Gfc2Coedge*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****



/// <summary>
/// Wraps a native Gfc2CoedgeListEx, which holds a repeated list of coedges accessed by index.
/// </summary>
public class NGfc2CoedgeListEx : braletor.objectbufnet.Entity //*****CLRCODE*****
{ //*****CLRCODE*****
	public unsafe NGfc2CoedgeListEx(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// The valid indices run from 0 to this count minus one. An empty list gives 0.
	/// </summary>
	public unsafe int getCoedgeExsCount() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.iyy((Gfc2CoedgeListEx*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// This clears the native list in place, even through a non-owning wrapper. Coedge wrappers
	/// fetched earlier point into the cleared list and must not be used afterwards.
	/// </summary>
	public unsafe void clearCoedgeExs() //*****CLRCODE*****
	{ //*****CLRCODE*****
		Module1.iyz((Gfc2CoedgeListEx*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// nIndex is not range-checked here. Keep it within 0 and getCoedgeExsCount() minus one.
	/// </summary>
	public unsafe int getCoedgeExs(int nIndex) //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.izb((Gfc2CoedgeListEx*)m_pEntity, nIndex); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2Coedge getCoedgeExsPtr(int nIndex) //*****CLRCODE*****
	{ //*****CLRCODE*****
		// Each call builds a new non-owning wrapper for the element at nIndex. It is valid only
		// while the list is neither cleared nor destroyed.
		return new NGfc2Coedge(Module1.izc((Gfc2CoedgeListEx*)m_pEntity, nIndex), false); //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****



/// <summary>
/// Wraps a native Gfc2CommonPolygonEx whose loops are coedge lists, reached by index.
/// </summary>
public class NGfc2CommonPolygonEx : NGfc2Polygon //*****CLRCODE*****
{ //*****CLRCODE*****
	/// <summary>
	/// m_pEntity must point to a Gfc2CommonPolygonEx. The base NGfc2Polygon accessors also see the
	/// same pointer.
	/// </summary>
	public unsafe NGfc2CommonPolygonEx(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) //*****CLRCODE*****
		: base(pEntity, bOwner) //*****CLRCODE*****
	{ //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// The valid loop indices run from 0 to this count minus one. A polygon with no loops gives 0.
	/// </summary>
	public unsafe int getLoopExsCount() //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.jbu((Gfc2CommonPolygonEx*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// This clears the native loop list in place. Loop wrappers fetched earlier, and any coedges
	/// obtained from them, must not be used afterwards.
	/// </summary>
	public unsafe void clearLoopExs() //*****CLRCODE*****
	{ //*****CLRCODE*****
		Module1.jbv((Gfc2CommonPolygonEx*)m_pEntity); //*****CLRCODE*****
	} //*****CLRCODE*****

	/// <summary>
	/// nIndex is not range-checked here. Keep it within 0 and getLoopExsCount() minus one.
	/// </summary>
	public unsafe int getLoopExs(int nIndex) //*****CLRCODE*****
	{ //*****CLRCODE*****
		return Module1.jbx((Gfc2CommonPolygonEx*)m_pEntity, nIndex); //*****CLRCODE*****
	} //*****CLRCODE*****

	public unsafe NGfc2CoedgeListEx getLoopExsPtr(int nIndex) //*****CLRCODE*****
	{ //*****CLRCODE*****
		// The returned loop is non-owning, and so is every coedge taken from it. The whole chain
		// is valid only while this polygon's native entity lives.
		return new NGfc2CoedgeListEx(Module1.jby((Gfc2CommonPolygonEx*)m_pEntity, nIndex), false); //*****CLRCODE*****
	} //*****CLRCODE*****
} //*****CLRCODE*****
