/*
 * Reads a face shape's thickness, polygon, mirror flag and face info from native code. Each is
 * read through its own Module1 function on m_pEntity cast to Gfc2FaceShape*, and the polygon and
 * face info also come back as new wrappers built with the owner flag false.
 */
using System.Runtime.InteropServices;

//	GFC FaceShape
public class NGfc2FaceShape: NGfc2SolidShape
{
 public unsafe NGfc2FaceShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  Thickness.Get()
 public unsafe double	getThickness	()
    {
    return Module1.kmy((Gfc2FaceShape*)m_pEntity);
    }
 //  Thickness.Has(), bool Thickness.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasThickness	()
    {
    return Module1.kmz((Gfc2FaceShape*)m_pEntity);
    }
 
 //  Poly.Get()
 public unsafe int	getPoly	()
    {
    return Module1.knb((Gfc2FaceShape*)m_pEntity);
    }
 //  Poly.Has(), bool Poly.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasPoly	()
    {
    return Module1.knc((Gfc2FaceShape*)m_pEntity);
    }
 //  NGfc2Polygon Poly.Ptr()
 public unsafe NGfc2Polygon getPolyPtr ()
  {
  // Wraps the pointer as an NGfc2Polygon with the owner flag false; getPoly returns a separate int
  // from a different native call.
  return new NGfc2Polygon((void*)Module1.knd((Gfc2FaceShape*)m_pEntity), false);
  }
 
 //  MirrorFlag.Get()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	getMirrorFlag	()
    {
    return Module1.knf((Gfc2FaceShape*)m_pEntity);
    }
 //  MirrorFlag.Has(), bool MirrorFlag.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasMirrorFlag	()
    {
    return Module1.kng((Gfc2FaceShape*)m_pEntity);
    }
 
 //  FaceInfo.Get()
 public unsafe int	getFaceInfo	()
    {
    return Module1.kni((Gfc2FaceShape*)m_pEntity);
    }
 //  FaceInfo.Has(), bool FaceInfo.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasFaceInfo	()
    {
    return Module1.knj((Gfc2FaceShape*)m_pEntity);
    }
 //  NGfc2FaceInfo FaceInfo.Ptr()
 public unsafe NGfc2FaceInfo getFaceInfoPtr ()
  {
  // The wrapper is typed as the NGfc2FaceInfo base, so a subclass such as NGfc2FaceSphereInfo is
  // not produced here even if the native object is one.
  return new NGfc2FaceInfo((void*)Module1.knk((Gfc2FaceShape*)m_pEntity), false);
  }

}
