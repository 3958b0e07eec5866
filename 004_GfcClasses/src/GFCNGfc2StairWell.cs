/*
 * Wraps a native stair-well entity whose base class adds nothing beyond its constructor. The face
 * variant reads bottom elevation, offset elevation and thickness through Module1 functions on the
 * cast pointer. The two elevation fields also have Ptr accessors that wrap the result in a new
 * NGfc2String built with the owner flag false.
 */
using System.Runtime.InteropServices;

//	GFC StairWell
public class NGfc2StairWell : NGfc2Entity
{
 public unsafe NGfc2StairWell(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
}

//	GFC FaceStairWell
public class NGfc2FaceStairWell: NGfc2StairWell
{
 public unsafe NGfc2FaceStairWell(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  BottomElev.Get()
 public unsafe int	getBottomElev	()
    {
    return Module1.kow((Gfc2FaceStairWell*)m_pEntity);
    }
 //  BottomElev.Has(), bool BottomElev.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasBottomElev	()
    {
    return Module1.kox((Gfc2FaceStairWell*)m_pEntity);
    }
 //  NGfc2String BottomElev.Ptr()
 public unsafe NGfc2String getBottomElevPtr ()
  {
  // A new wrapper is built with the owner flag false on each call, and hasBottomElev is not
  // checked first.
  return new NGfc2String((void*)Module1.koy((Gfc2FaceStairWell*)m_pEntity), false);
  }
 
 //  OffsetElev.Get()
 public unsafe int	getOffsetElev	()
    {
    return Module1.kpa((Gfc2FaceStairWell*)m_pEntity);
    }
 //  OffsetElev.Has(), bool OffsetElev.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasOffsetElev	()
    {
    return Module1.kpb((Gfc2FaceStairWell*)m_pEntity);
    }
 //  NGfc2String OffsetElev.Ptr()
 public unsafe NGfc2String getOffsetElevPtr ()
  {
  return new NGfc2String((void*)Module1.kpc((Gfc2FaceStairWell*)m_pEntity), false);
  }
 
 //  Thickness.Get()
 public unsafe int	getThickness	()
    {
    // Thickness here is an int with no Ptr form, unlike the double Thickness of NGfc2FaceSlab and
    // NGfc2FaceShape.
    return Module1.kpe((Gfc2FaceStairWell*)m_pEntity);
    }
 //  Thickness.Has(), bool Thickness.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasThickness	()
    {
    return Module1.kpf((Gfc2FaceStairWell*)m_pEntity);
    }

}
