/*
 * Wraps a native raft reinforcement entity and its face variant, reading each field through a
 * Has/Get pair. Each accessor casts the stored m_pEntity pointer to the native type and calls its
 * own Module1 function. String- and curve-valued fields also have a Ptr accessor that wraps the
 * returned pointer in a new managed object built with the owner flag false. No state is kept
 * beyond the pointer held by the base class, so every call goes straight to native code and calls
 * can come in any order. The face class adds curve, offset, range and radiate fields on top of the
 * inherited ones.
 */
using System.Runtime.InteropServices;
using GfcClasses;

//	GFC RaftFDReinf
public class NGfc2RaftFDReinf : NGfc2Entity
{
 /// <summary>
 /// The pointer and the owner flag go to NGfc2Entity unchanged, and the U1 attribute marshals the
 /// flag as a single byte. The pointer must address a native Gfc2RaftFDReinf, because every
 /// accessor below casts it without a check.
 /// </summary>
 public unsafe NGfc2RaftFDReinf(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  Position.Get()
 public unsafe NGfc2ReinforcementType	getPosition ()
    {
     // The enum cast does not validate, so a native value outside the defined
     // NGfc2ReinforcementType members still comes back as that bare number; a switch over the
     // result needs a default branch.
     return (NGfc2ReinforcementType)Module1.plq((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  Position.Has(), bool Position.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasPosition	()
    {
    // getPosition does not call this itself, so a caller that must tell an unset field from a set
    // one checks here first.
    return Module1.plr((Gfc2RaftFDReinf*)m_pEntity);
    }
 
 //  ReinType.Get()
 public unsafe int	getReinType	()
    {
    return Module1.plt((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  ReinType.Has(), bool ReinType.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasReinType	()
    {
    return Module1.plu((Gfc2RaftFDReinf*)m_pEntity);
    }
 
 //  BarInfo.Get()
 public unsafe int	getBarInfo	()
    {
    return Module1.plw((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  BarInfo.Has(), bool BarInfo.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasBarInfo	()
    {
    return Module1.plx((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  NGfc2String BarInfo.Ptr()
 public unsafe NGfc2String getBarInfoPtr ()
  {
  // Each call builds a new NGfc2String with the owner flag false, unlike the creating constructors
  // elsewhere that pass true. The pointer is passed on as returned, with no null check and no call
  // to hasBarInfo.
  return new NGfc2String((void*)Module1.ply((Gfc2RaftFDReinf*)m_pEntity), false);
  }
 
 //  LeftLabel.Get()
 public unsafe int	getLeftLabel	()
    {
    return Module1.pma((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  LeftLabel.Has(), bool LeftLabel.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasLeftLabel	()
    {
    return Module1.pmb((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  NGfc2String LeftLabel.Ptr()
 public unsafe NGfc2String getLeftLabelPtr ()
  {
  return new NGfc2String((void*)Module1.pmc((Gfc2RaftFDReinf*)m_pEntity), false);
  }
 
 //  RightLabel.Get()
 public unsafe int	getRightLabel	()
    {
    return Module1.pme((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  RightLabel.Has(), bool RightLabel.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasRightLabel	()
    {
    return Module1.pmf((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  NGfc2String RightLabel.Ptr()
 public unsafe NGfc2String getRightLabelPtr ()
  {
  return new NGfc2String((void*)Module1.pmg((Gfc2RaftFDReinf*)m_pEntity), false);
  }
 
 //  LabelPosition.Get()
 public unsafe NGfc2LabelPositionType	getLabelPosition ()
    {
     return (NGfc2LabelPositionType)Module1.pmi((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  LabelPosition.Has(), bool LabelPosition.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasLabelPosition	()
    {
    return Module1.pmj((Gfc2RaftFDReinf*)m_pEntity);
    }
 
 //  LeftHook.Get()
 public unsafe int	getLeftHook	()
    {
    return Module1.pml((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  LeftHook.Has(), bool LeftHook.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasLeftHook	()
    {
    return Module1.pmm((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  NGfc2String LeftHook.Ptr()
 public unsafe NGfc2String getLeftHookPtr ()
  {
  return new NGfc2String((void*)Module1.pmn((Gfc2RaftFDReinf*)m_pEntity), false);
  }
 
 //  RightHook.Get()
 public unsafe int	getRightHook	()
    {
    return Module1.pmp((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  RightHook.Has(), bool RightHook.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasRightHook	()
    {
    return Module1.pmq((Gfc2RaftFDReinf*)m_pEntity);
    }
 //  NGfc2String RightHook.Ptr()
 public unsafe NGfc2String getRightHookPtr ()
  {
  return new NGfc2String((void*)Module1.pmr((Gfc2RaftFDReinf*)m_pEntity), false);
  }

}

//	GFC FaceRaftFDReinf
public class NGfc2FaceRaftFDReinf: NGfc2RaftFDReinf
{
 /// <summary>
 /// The pointer is passed on through NGfc2RaftFDReinf, so the inherited accessors cast it to
 /// Gfc2RaftFDReinf* while the ones below cast the same pointer to Gfc2FaceRaftFDReinf*.
 /// </summary>
 public unsafe NGfc2FaceRaftFDReinf(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  CurveData.Get()
 public unsafe int	getCurveData	()
    {
    return Module1.klo((Gfc2FaceRaftFDReinf*)m_pEntity);
    }
 //  CurveData.Has(), bool CurveData.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasCurveData	()
    {
    return Module1.klp((Gfc2FaceRaftFDReinf*)m_pEntity);
    }
 //  NGfc2Curve2d CurveData.Ptr()
 public unsafe NGfc2Curve2d getCurveDataPtr ()
  {
  // Follows the string Ptr pattern but wraps an NGfc2Curve2d; getCurveData returns a plain int
  // from a different Module1 function, not this pointer.
  return new NGfc2Curve2d((void*)Module1.klq((Gfc2FaceRaftFDReinf*)m_pEntity), false);
  }
 
 //  ReferenceCurve.Get()
 public unsafe int	getReferenceCurve	()
    {
    return Module1.kls((Gfc2FaceRaftFDReinf*)m_pEntity);
    }
 //  ReferenceCurve.Has(), bool ReferenceCurve.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasReferenceCurve	()
    {
    return Module1.klt((Gfc2FaceRaftFDReinf*)m_pEntity);
    }
 //  NGfc2Curve2d ReferenceCurve.Ptr()
 public unsafe NGfc2Curve2d getReferenceCurvePtr ()
  {
  return new NGfc2Curve2d((void*)Module1.klu((Gfc2FaceRaftFDReinf*)m_pEntity), false);
  }
 
 //  OffsetValue.Get()
 public unsafe int	getOffsetValue	()
    {
    return Module1.klw((Gfc2FaceRaftFDReinf*)m_pEntity);
    }
 //  OffsetValue.Has(), bool OffsetValue.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasOffsetValue	()
    {
    return Module1.klx((Gfc2FaceRaftFDReinf*)m_pEntity);
    }
 
 //  ReinfRangeType.Get()
 public unsafe NGfc2ReinfRangeType	getReinfRangeType ()
    {
     return (NGfc2ReinfRangeType)Module1.klz((Gfc2FaceRaftFDReinf*)m_pEntity);
    }
 //  ReinfRangeType.Has(), bool ReinfRangeType.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasReinfRangeType	()
    {
    return Module1.kma((Gfc2FaceRaftFDReinf*)m_pEntity);
    }
 
 //  Radiate.Get()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	getRadiate	()
    {
    // Unlike the other Get methods this one returns bool, marshalled as one byte like the Has
    // methods.
    return Module1.kmc((Gfc2FaceRaftFDReinf*)m_pEntity);
    }
 //  Radiate.Has(), bool Radiate.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasRadiate	()
    {
    return Module1.kmd((Gfc2FaceRaftFDReinf*)m_pEntity);
    }

}
