/*
 * Exposes the fields of a native Gfc2RaftPostCast entity to managed code through thin forwarding
 * calls. Every method casts the inherited m_pEntity pointer to Gfc2RaftPostCast* and passes it to
 * a static native function brought in by the using static Gfc2Native directive. The function's
 * result is returned as is, or with one conversion: an enum cast in one place, or a wrapping in
 * NGfc2String. Most fields come as a triple of an int getter, a bool has-check and a Ptr getter
 * that wraps a native string pointer. No state is kept here beyond what the base class holds, and
 * no method here needs another to have run first.
 */
using GfcClasses;
using static Gfc2Native;
public unsafe partial class NGfc2RaftPostCast : NGfc2Object
{
	/// <summary>
	/// Hands the raw entity pointer and the ownership flag straight to NGfc2Object and stores
	/// nothing itself. The m_pEntity that every accessor below reads is whatever the base keeps
	/// from pEntity.
	/// </summary>
	public NGfc2RaftPostCast(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	/// <summary>
	/// The native int goes through an explicit C# enum cast, which does no range check. If the
	/// native side returns, say, 7 and no member of NGfc2RaftPostCastType has the value 7, the
	/// caller still gets an enum holding 7 and no exception. Code that switches over the result
	/// should keep a default branch.
	/// </summary>
	public NGfc2RaftPostCastType getRaftPostCastType()
	{
		return (NGfc2RaftPostCastType)Gfc2RaftPostCast_getRaftPostCastType((Gfc2RaftPostCast*)m_pEntity);
	}
	/// <summary>
	/// The has-check and the getter are separate native calls, and nothing here links them.
	/// getRaftPostCastType runs whether or not this returns false, so a caller that must tell an
	/// unset field from a set one has to call this first and decide for itself.
	/// </summary>
	public bool hasRaftPostCastType()
	{
		return Gfc2RaftPostCast_hasRaftPostCastType((Gfc2RaftPostCast*)m_pEntity);
	}
	/// <summary>
	/// Returns the native int unchanged, with no validation. The same get/has shape repeats for
	/// every field below, and each method calls its own Gfc2RaftPostCast_ function with the cast
	/// entity pointer as its only argument.
	/// </summary>
	public int getRaftaccessionalBar()
	{
		return Gfc2RaftPostCast_getRaftaccessionalBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftaccessionalBar()
	{
		return Gfc2RaftPostCast_hasRaftaccessionalBar((Gfc2RaftPostCast*)m_pEntity);
	}
	/// <summary>
	/// Builds a new NGfc2String on every call, so two calls give two distinct managed wrappers. The
	/// native pointer is not checked before wrapping, and since new always yields an object, a null
	/// native result still comes back as a non-null NGfc2String. The second argument is always
	/// false here, unlike this class's constructor, which takes its bool flag from the caller; what
	/// that argument means is defined by NGfc2String.
	/// </summary>
	public NGfc2String getRaftaccessionalBarPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftaccessionalBarPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// RaftAngleSlopeType has only the int getter and the has-check, with no Ptr variant. Unlike
	/// getRaftPostCastType, its int is returned raw and is not cast to any enum.
	/// </summary>
	public int getRaftAngleSlopeType()
	{
		return Gfc2RaftPostCast_getRaftAngleSlopeType((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftAngleSlopeType()
	{
		return Gfc2RaftPostCast_hasRaftAngleSlopeType((Gfc2RaftPostCast*)m_pEntity);
	}
	/// <summary>
	/// RaftBottomDistributedBar uses the full triple. The int from this getter and the NGfc2String
	/// from getRaftBottomDistributedBarPtr come from two different native functions, and this class
	/// does nothing to relate one value to the other.
	/// </summary>
	public int getRaftBottomDistributedBar()
	{
		return Gfc2RaftPostCast_getRaftBottomDistributedBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftBottomDistributedBar()
	{
		return Gfc2RaftPostCast_hasRaftBottomDistributedBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftBottomDistributedBarPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftBottomDistributedBarPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftBottomReinforcedBar()
	{
		return Gfc2RaftPostCast_getRaftBottomReinforcedBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftBottomReinforcedBar()
	{
		return Gfc2RaftPostCast_hasRaftBottomReinforcedBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftBottomReinforcedBarPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftBottomReinforcedBarPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// Methods with a numeric suffix such as 11 call their own native functions, separate from the
	/// unsuffixed ones above. The class passes no index or extra argument to tell them apart, only
	/// the entity pointer.
	/// </summary>
	public int getRaftBottomReinforcedBar11()
	{
		return Gfc2RaftPostCast_getRaftBottomReinforcedBar11((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftBottomReinforcedBar11()
	{
		return Gfc2RaftPostCast_hasRaftBottomReinforcedBar11((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftBottomReinforcedBar11Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftBottomReinforcedBar11Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// RaftConcGradeID is one of four fields in this class without a Ptr getter, alongside
	/// RaftPostCastType, RaftAngleSlopeType and RaftSectionTypeID. Only get and has are offered for
	/// it.
	/// </summary>
	public int getRaftConcGradeID()
	{
		return Gfc2RaftPostCast_getRaftConcGradeID((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftConcGradeID()
	{
		return Gfc2RaftPostCast_hasRaftConcGradeID((Gfc2RaftPostCast*)m_pEntity);
	}
	/// <summary>
	/// RaftHjdParamData and RaftHjdParamPoly each follow the triple pattern. Both values are read
	/// from the entity at the moment of the call, and nothing is cached between calls.
	/// </summary>
	public int getRaftHjdParamData()
	{
		return Gfc2RaftPostCast_getRaftHjdParamData((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftHjdParamData()
	{
		return Gfc2RaftPostCast_hasRaftHjdParamData((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftHjdParamDataPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftHjdParamDataPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftHjdParamPoly()
	{
		return Gfc2RaftPostCast_getRaftHjdParamPoly((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftHjdParamPoly()
	{
		return Gfc2RaftPostCast_hasRaftHjdParamPoly((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftHjdParamPolyPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftHjdParamPolyPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// Each accessor is a fresh native call with no managed-side caching. Reading the same field
	/// twice returns whatever the native function gives each time, not a value kept from the first
	/// read.
	/// </summary>
	public int getRaftOtherReinforced()
	{
		return Gfc2RaftPostCast_getRaftOtherReinforced((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftOtherReinforced()
	{
		return Gfc2RaftPostCast_hasRaftOtherReinforced((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftOtherReinforcedPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftOtherReinforcedPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftOtherReinforced11()
	{
		return Gfc2RaftPostCast_getRaftOtherReinforced11((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftOtherReinforced11()
	{
		return Gfc2RaftPostCast_hasRaftOtherReinforced11((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftOtherReinforced11Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftOtherReinforced11Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftOtherReinforced12()
	{
		return Gfc2RaftPostCast_getRaftOtherReinforced12((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftOtherReinforced12()
	{
		return Gfc2RaftPostCast_hasRaftOtherReinforced12((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftOtherReinforced12Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftOtherReinforced12Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// The enter-length fields return an int like the other getters. This class applies no scaling
	/// or unit conversion to the number.
	/// </summary>
	public int getRaftReinforcedBarEnterLength()
	{
		return Gfc2RaftPostCast_getRaftReinforcedBarEnterLength((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftReinforcedBarEnterLength()
	{
		return Gfc2RaftPostCast_hasRaftReinforcedBarEnterLength((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftReinforcedBarEnterLengthPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftReinforcedBarEnterLengthPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftReinforcedBarEnterLength11()
	{
		return Gfc2RaftPostCast_getRaftReinforcedBarEnterLength11((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftReinforcedBarEnterLength11()
	{
		return Gfc2RaftPostCast_hasRaftReinforcedBarEnterLength11((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftReinforcedBarEnterLength11Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftReinforcedBarEnterLength11Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftReinforcedBarEnterLength12()
	{
		return Gfc2RaftPostCast_getRaftReinforcedBarEnterLength12((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftReinforcedBarEnterLength12()
	{
		return Gfc2RaftPostCast_hasRaftReinforcedBarEnterLength12((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftReinforcedBarEnterLength12Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftReinforcedBarEnterLength12Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// RaftSectionTypeID is the last field without a Ptr getter. Its int is not cast to an enum, so
	/// callers get the raw native value.
	/// </summary>
	public int getRaftSectionTypeID()
	{
		return Gfc2RaftPostCast_getRaftSectionTypeID((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSectionTypeID()
	{
		return Gfc2RaftPostCast_hasRaftSectionTypeID((Gfc2RaftPostCast*)m_pEntity);
	}
	/// <summary>
	/// No accessor checks m_pEntity before casting. The cast is a plain pointer reinterpretation in
	/// unsafe code and cannot fail by itself, so any handling of a null or released entity is not
	/// done in this class.
	/// </summary>
	public int getRaftSinkDistributedBar1()
	{
		return Gfc2RaftPostCast_getRaftSinkDistributedBar1((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkDistributedBar1()
	{
		return Gfc2RaftPostCast_hasRaftSinkDistributedBar1((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkDistributedBar1Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkDistributedBar1Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkDistributedBar11()
	{
		return Gfc2RaftPostCast_getRaftSinkDistributedBar11((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkDistributedBar11()
	{
		return Gfc2RaftPostCast_hasRaftSinkDistributedBar11((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkDistributedBar11Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkDistributedBar11Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkDistributedBar12()
	{
		return Gfc2RaftPostCast_getRaftSinkDistributedBar12((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkDistributedBar12()
	{
		return Gfc2RaftPostCast_hasRaftSinkDistributedBar12((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkDistributedBar12Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkDistributedBar12Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkDistributedBar2()
	{
		return Gfc2RaftPostCast_getRaftSinkDistributedBar2((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkDistributedBar2()
	{
		return Gfc2RaftPostCast_hasRaftSinkDistributedBar2((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkDistributedBar2Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkDistributedBar2Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkDistributedBar3()
	{
		return Gfc2RaftPostCast_getRaftSinkDistributedBar3((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkDistributedBar3()
	{
		return Gfc2RaftPostCast_hasRaftSinkDistributedBar3((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkDistributedBar3Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkDistributedBar3Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkDistributedBar4()
	{
		return Gfc2RaftPostCast_getRaftSinkDistributedBar4((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkDistributedBar4()
	{
		return Gfc2RaftPostCast_hasRaftSinkDistributedBar4((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkDistributedBar4Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkDistributedBar4Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// Suffixes 41 and 42 follow RaftSinkDistributedBar4 in the same scheme. Adding another
	/// suffixed field here means adding a get, has and Ptr method, each calling its matching native
	/// function with the cast pointer.
	/// </summary>
	public int getRaftSinkDistributedBar41()
	{
		return Gfc2RaftPostCast_getRaftSinkDistributedBar41((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkDistributedBar41()
	{
		return Gfc2RaftPostCast_hasRaftSinkDistributedBar41((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkDistributedBar41Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkDistributedBar41Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkDistributedBar42()
	{
		return Gfc2RaftPostCast_getRaftSinkDistributedBar42((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkDistributedBar42()
	{
		return Gfc2RaftPostCast_hasRaftSinkDistributedBar42((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkDistributedBar42Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkDistributedBar42Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// RaftSinkReinforced has an unsuffixed form plus the suffixes 1, 11, 12, 13, 2, 21, 22 and 23.
	/// Each has its own full triple and its own three native functions.
	/// </summary>
	public int getRaftSinkReinforced()
	{
		return Gfc2RaftPostCast_getRaftSinkReinforced((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkReinforced()
	{
		return Gfc2RaftPostCast_hasRaftSinkReinforced((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkReinforcedPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkReinforcedPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkReinforced1()
	{
		return Gfc2RaftPostCast_getRaftSinkReinforced1((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkReinforced1()
	{
		return Gfc2RaftPostCast_hasRaftSinkReinforced1((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkReinforced1Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkReinforced1Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkReinforced11()
	{
		return Gfc2RaftPostCast_getRaftSinkReinforced11((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkReinforced11()
	{
		return Gfc2RaftPostCast_hasRaftSinkReinforced11((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkReinforced11Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkReinforced11Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkReinforced12()
	{
		return Gfc2RaftPostCast_getRaftSinkReinforced12((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkReinforced12()
	{
		return Gfc2RaftPostCast_hasRaftSinkReinforced12((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkReinforced12Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkReinforced12Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkReinforced13()
	{
		return Gfc2RaftPostCast_getRaftSinkReinforced13((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkReinforced13()
	{
		return Gfc2RaftPostCast_hasRaftSinkReinforced13((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkReinforced13Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkReinforced13Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkReinforced2()
	{
		return Gfc2RaftPostCast_getRaftSinkReinforced2((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkReinforced2()
	{
		return Gfc2RaftPostCast_hasRaftSinkReinforced2((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkReinforced2Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkReinforced2Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkReinforced21()
	{
		return Gfc2RaftPostCast_getRaftSinkReinforced21((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkReinforced21()
	{
		return Gfc2RaftPostCast_hasRaftSinkReinforced21((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkReinforced21Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkReinforced21Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkReinforced22()
	{
		return Gfc2RaftPostCast_getRaftSinkReinforced22((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkReinforced22()
	{
		return Gfc2RaftPostCast_hasRaftSinkReinforced22((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkReinforced22Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkReinforced22Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkReinforced23()
	{
		return Gfc2RaftPostCast_getRaftSinkReinforced23((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkReinforced23()
	{
		return Gfc2RaftPostCast_hasRaftSinkReinforced23((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkReinforced23Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkReinforced23Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// RaftSinkSlopeFaceBar and RaftSinkSlopeFaceBar1 are read through separate native functions.
	/// Each Ptr getter builds a fresh NGfc2String per call, so a wrapper already held by a caller
	/// is not refreshed by later calls.
	/// </summary>
	public int getRaftSinkSlopeFaceBar()
	{
		return Gfc2RaftPostCast_getRaftSinkSlopeFaceBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkSlopeFaceBar()
	{
		return Gfc2RaftPostCast_hasRaftSinkSlopeFaceBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkSlopeFaceBarPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkSlopeFaceBarPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkSlopeFaceBar1()
	{
		return Gfc2RaftPostCast_getRaftSinkSlopeFaceBar1((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkSlopeFaceBar1()
	{
		return Gfc2RaftPostCast_hasRaftSinkSlopeFaceBar1((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkSlopeFaceBar1Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkSlopeFaceBar1Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// RaftSinkTiebar and its suffixes 1 to 3 repeat the triple. The has-methods return the native
	/// bool directly, with no conversion in this class.
	/// </summary>
	public int getRaftSinkTiebar()
	{
		return Gfc2RaftPostCast_getRaftSinkTiebar((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkTiebar()
	{
		return Gfc2RaftPostCast_hasRaftSinkTiebar((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkTiebarPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkTiebarPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkTiebar1()
	{
		return Gfc2RaftPostCast_getRaftSinkTiebar1((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkTiebar1()
	{
		return Gfc2RaftPostCast_hasRaftSinkTiebar1((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkTiebar1Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkTiebar1Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkTiebar2()
	{
		return Gfc2RaftPostCast_getRaftSinkTiebar2((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkTiebar2()
	{
		return Gfc2RaftPostCast_hasRaftSinkTiebar2((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkTiebar2Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkTiebar2Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftSinkTiebar3()
	{
		return Gfc2RaftPostCast_getRaftSinkTiebar3((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSinkTiebar3()
	{
		return Gfc2RaftPostCast_hasRaftSinkTiebar3((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSinkTiebar3Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSinkTiebar3Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// RaftSlopeDistributedBar follows the same triple. Its int getter and has-check behave like
	/// those of the other bar fields, returning native results unchanged.
	/// </summary>
	public int getRaftSlopeDistributedBar()
	{
		return Gfc2RaftPostCast_getRaftSlopeDistributedBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftSlopeDistributedBar()
	{
		return Gfc2RaftPostCast_hasRaftSlopeDistributedBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftSlopeDistributedBarPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftSlopeDistributedBarPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftTopDistributedBar()
	{
		return Gfc2RaftPostCast_getRaftTopDistributedBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftTopDistributedBar()
	{
		return Gfc2RaftPostCast_hasRaftTopDistributedBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftTopDistributedBarPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftTopDistributedBarPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	/// <summary>
	/// RaftTopReinforcedBar mirrors RaftBottomReinforcedBar above, including a suffix 11 form. Each
	/// variant still goes to its own native function.
	/// </summary>
	public int getRaftTopReinforcedBar()
	{
		return Gfc2RaftPostCast_getRaftTopReinforcedBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftTopReinforcedBar()
	{
		return Gfc2RaftPostCast_hasRaftTopReinforcedBar((Gfc2RaftPostCast*)m_pEntity);
	}
	public NGfc2String getRaftTopReinforcedBarPtr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftTopReinforcedBarPtr((Gfc2RaftPostCast*)m_pEntity),false);
	}
	public int getRaftTopReinforcedBar11()
	{
		return Gfc2RaftPostCast_getRaftTopReinforcedBar11((Gfc2RaftPostCast*)m_pEntity);
	}
	public bool hasRaftTopReinforcedBar11()
	{
		return Gfc2RaftPostCast_hasRaftTopReinforcedBar11((Gfc2RaftPostCast*)m_pEntity);
	}
	/// <summary>
	/// Like every accessor, this last Ptr getter casts m_pEntity on each call rather than holding a
	/// typed pointer. The class therefore relies only on the single untyped pointer kept by the
	/// base.
	/// </summary>
	public NGfc2String getRaftTopReinforcedBar11Ptr()
	{
		return new NGfc2String(Gfc2RaftPostCast_getRaftTopReinforcedBar11Ptr((Gfc2RaftPostCast*)m_pEntity),false);
	}
}
