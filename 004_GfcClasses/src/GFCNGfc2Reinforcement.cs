/*
 * Wraps a native reinforcement entity and its face variant, exposing each field as a Has/Get pair,
 * plus a Ptr accessor for fields held as strings or 2D curves. Every accessor casts the base-class
 * pointer m_pEntity to the native type and forwards it to its own Module1 function. No managed
 * state is cached, so calls may come in any order. NGfc2Reinforcement repeats the field set of
 * NGfc2RaftFDReinf and adds SaddleBarLineCount and DistributedBar, but the two classes share no
 * code: each derives directly from NGfc2Entity and calls separate Module1 functions.
 */
using System.Runtime.InteropServices;
using GfcClasses;

//	GFC Reinforcement
public class NGfc2Reinforcement : NGfc2Entity
{
 /// <summary>
 /// The owner flag is forwarded unchanged to NGfc2Entity. The pointer must address a native
 /// Gfc2Reinforcement, since the accessors cast it with no type check.
 /// </summary>
 public unsafe NGfc2Reinforcement(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  Position.Get()
 public unsafe NGfc2ReinforcementType	getPosition ()
    {
     // A native value with no matching NGfc2ReinforcementType member is not rejected; the cast
     // yields the bare number, and Enum.IsDefined would report false for it.
     return (NGfc2ReinforcementType)Module1.ptu((Gfc2Reinforcement*)m_pEntity);
    }
 //  Position.Has(), bool Position.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasPosition	()
    {
    // getPosition never calls this, so checking here first is how a caller learns whether Position
    // is set before reading it.
    return Module1.ptv((Gfc2Reinforcement*)m_pEntity);
    }
 
 //  ReinType.Get()
 public unsafe int	getReinType	()
    {
    return Module1.ptx((Gfc2Reinforcement*)m_pEntity);
    }
 //  ReinType.Has(), bool ReinType.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasReinType	()
    {
    return Module1.pty((Gfc2Reinforcement*)m_pEntity);
    }
 
 //  BarInfo.Get()
 public unsafe int	getBarInfo	()
    {
    return Module1.pua((Gfc2Reinforcement*)m_pEntity);
    }
 //  BarInfo.Has(), bool BarInfo.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasBarInfo	()
    {
    return Module1.pub((Gfc2Reinforcement*)m_pEntity);
    }
 //  NGfc2String BarInfo.Ptr()
 public unsafe NGfc2String getBarInfoPtr ()
  {
  return new NGfc2String((void*)Module1.puc((Gfc2Reinforcement*)m_pEntity), false);
  }
 
 //  LeftLabel.Get()
 public unsafe int	getLeftLabel	()
    {
    return Module1.pue((Gfc2Reinforcement*)m_pEntity);
    }
 //  LeftLabel.Has(), bool LeftLabel.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasLeftLabel	()
    {
    return Module1.puf((Gfc2Reinforcement*)m_pEntity);
    }
 //  NGfc2String LeftLabel.Ptr()
 public unsafe NGfc2String getLeftLabelPtr ()
  {
  return new NGfc2String((void*)Module1.pug((Gfc2Reinforcement*)m_pEntity), false);
  }
 
 //  RightLabel.Get()
 public unsafe int	getRightLabel	()
    {
    return Module1.pui((Gfc2Reinforcement*)m_pEntity);
    }
 //  RightLabel.Has(), bool RightLabel.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasRightLabel	()
    {
    return Module1.puj((Gfc2Reinforcement*)m_pEntity);
    }
 //  NGfc2String RightLabel.Ptr()
 public unsafe NGfc2String getRightLabelPtr ()
  {
  return new NGfc2String((void*)Module1.puk((Gfc2Reinforcement*)m_pEntity), false);
  }
 
 //  SaddleBarLineCount.Get()
 public unsafe int	getSaddleBarLineCount	()
    {
    // Despite the Count name, this field follows the string pattern: an int from Get and an
    // NGfc2String from the Ptr accessor below.
    return Module1.pum((Gfc2Reinforcement*)m_pEntity);
    }
 //  SaddleBarLineCount.Has(), bool SaddleBarLineCount.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasSaddleBarLineCount	()
    {
    return Module1.pun((Gfc2Reinforcement*)m_pEntity);
    }
 //  NGfc2String SaddleBarLineCount.Ptr()
 public unsafe NGfc2String getSaddleBarLineCountPtr ()
  {
  // Each call allocates a fresh NGfc2String around the returned pointer with the owner flag false,
  // so repeated calls give distinct wrappers. Nothing here checks hasSaddleBarLineCount or the
  // pointer for null first.
  return new NGfc2String((void*)Module1.puo((Gfc2Reinforcement*)m_pEntity), false);
  }
 
 //  LabelPosition.Get()
 public unsafe NGfc2LabelPositionType	getLabelPosition ()
    {
     return (NGfc2LabelPositionType)Module1.puq((Gfc2Reinforcement*)m_pEntity);
    }
 //  LabelPosition.Has(), bool LabelPosition.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasLabelPosition	()
    {
    return Module1.pur((Gfc2Reinforcement*)m_pEntity);
    }
 
 //  LeftHook.Get()
 public unsafe int	getLeftHook	()
    {
    return Module1.put((Gfc2Reinforcement*)m_pEntity);
    }
 //  LeftHook.Has(), bool LeftHook.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasLeftHook	()
    {
    return Module1.puu((Gfc2Reinforcement*)m_pEntity);
    }
 //  NGfc2String LeftHook.Ptr()
 public unsafe NGfc2String getLeftHookPtr ()
  {
  return new NGfc2String((void*)Module1.puv((Gfc2Reinforcement*)m_pEntity), false);
  }
 
 //  RightHook.Get()
 public unsafe int	getRightHook	()
    {
    return Module1.pux((Gfc2Reinforcement*)m_pEntity);
    }
 //  RightHook.Has(), bool RightHook.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasRightHook	()
    {
    return Module1.puy((Gfc2Reinforcement*)m_pEntity);
    }
 //  NGfc2String RightHook.Ptr()
 public unsafe NGfc2String getRightHookPtr ()
  {
  return new NGfc2String((void*)Module1.puz((Gfc2Reinforcement*)m_pEntity), false);
  }
 
 //  DistributedBar.Get()
 public unsafe int	getDistributedBar	()
    {
    return Module1.pvb((Gfc2Reinforcement*)m_pEntity);
    }
 //  DistributedBar.Has(), bool DistributedBar.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasDistributedBar	()
    {
    return Module1.pvc((Gfc2Reinforcement*)m_pEntity);
    }
 //  NGfc2String DistributedBar.Ptr()
 public unsafe NGfc2String getDistributedBarPtr ()
  {
  return new NGfc2String((void*)Module1.pvd((Gfc2Reinforcement*)m_pEntity), false);
  }

}

//	GFC FaceReinforcement
public class NGfc2FaceReinforcement: NGfc2Reinforcement
{
 /// <summary>
 /// The accessors below cast the pointer to Gfc2FaceReinforcement* while the inherited ones cast it
 /// to Gfc2Reinforcement*, so the caller must pass a pointer valid for both views.
 /// </summary>
 public unsafe NGfc2FaceReinforcement(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  CurveData.Get()
 public unsafe int	getCurveData	()
    {
    return Module1.kmg((Gfc2FaceReinforcement*)m_pEntity);
    }
 //  CurveData.Has(), bool CurveData.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasCurveData	()
    {
    return Module1.kmh((Gfc2FaceReinforcement*)m_pEntity);
    }
 //  NGfc2Curve2d CurveData.Ptr()
 public unsafe NGfc2Curve2d getCurveDataPtr ()
  {
  // Wraps the returned pointer as an NGfc2Curve2d with the owner flag false. getCurveData and
  // hasCurveData call different Module1 functions, and neither is consulted here.
  return new NGfc2Curve2d((void*)Module1.kmi((Gfc2FaceReinforcement*)m_pEntity), false);
  }
 
 //  ReferenceCurve.Get()
 public unsafe int	getReferenceCurve	()
    {
    return Module1.kmk((Gfc2FaceReinforcement*)m_pEntity);
    }
 //  ReferenceCurve.Has(), bool ReferenceCurve.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasReferenceCurve	()
    {
    return Module1.kml((Gfc2FaceReinforcement*)m_pEntity);
    }
 //  NGfc2Curve2d ReferenceCurve.Ptr()
 public unsafe NGfc2Curve2d getReferenceCurvePtr ()
  {
  return new NGfc2Curve2d((void*)Module1.kmm((Gfc2FaceReinforcement*)m_pEntity), false);
  }
 
 //  OffsetValue.Get()
 public unsafe int	getOffsetValue	()
    {
    return Module1.kmo((Gfc2FaceReinforcement*)m_pEntity);
    }
 //  OffsetValue.Has(), bool OffsetValue.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasOffsetValue	()
    {
    return Module1.kmp((Gfc2FaceReinforcement*)m_pEntity);
    }
 
 //  ReinfRangeType.Get()
 public unsafe NGfc2ReinfRangeType	getReinfRangeType ()
    {
     // The enum cast is unchecked, as with getPosition, so out-of-range native values pass through
     // as unnamed NGfc2ReinfRangeType values.
     return (NGfc2ReinfRangeType)Module1.kmr((Gfc2FaceReinforcement*)m_pEntity);
    }
 //  ReinfRangeType.Has(), bool ReinfRangeType.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasReinfRangeType	()
    {
    return Module1.kms((Gfc2FaceReinforcement*)m_pEntity);
    }
 
 //  Radiate.Get()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	getRadiate	()
    {
    // Returns bool rather than int, marshalled as one byte. Pair it with hasRadiate, since a false
    // result alone does not show whether the field is set.
    return Module1.kmu((Gfc2FaceReinforcement*)m_pEntity);
    }
 //  Radiate.Has(), bool Radiate.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasRadiate	()
    {
    return Module1.kmv((Gfc2FaceReinforcement*)m_pEntity);
    }

}
