/*
 * Adds an elevation to the 2D shape wrapper and a polygon field to its face variant. Fields are
 * read through Module1 functions and written through Gfc2Native.set, with the field name passed as
 * a string. The face class can also create and own its own native object.
 */
using System.Runtime.InteropServices;

//	GFC Shape2d
public class NGfc2Shape2d : NGfc2Shape
{
 public unsafe NGfc2Shape2d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  Elev.Get()
 public unsafe double	getElev	()
    {
    return Module1.qef((Gfc2Shape2d*)m_pEntity);
    }
 //  Elev.Has(), bool Elev.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasElev	()
    {
    return Module1.qeg((Gfc2Shape2d*)m_pEntity);
    }

 public unsafe void setElev(double value)
 {
    // The field is named by a string, so a misspelled name is not caught at compile time; this
    // write takes a different path from getElev.
    Gfc2Native.set(m_pEntity, "Elev", value);
 }
}

//	GFC FaceShape2d
public class NGfc2FaceShape2d: NGfc2Shape2d
{
 public unsafe NGfc2FaceShape2d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  Poly.Get()
 public unsafe int	getPoly	()
    {
    return Module1.knn((Gfc2FaceShape2d*)m_pEntity);
    }
 //  Poly.Has(), bool Poly.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasPoly	()
    {
    return Module1.kno((Gfc2FaceShape2d*)m_pEntity);
    }
 //  NGfc2Polygon Poly.Ptr()
 public unsafe NGfc2Polygon getPolyPtr ()
  {
  return new NGfc2Polygon((void*)Module1.knp((Gfc2FaceShape2d*)m_pEntity), false);
  }
 /// <summary>
 /// Creates and owns a new native object.
 /// </summary>
 public unsafe NGfc2FaceShape2d() : base((void*)Gfc2Native.create("NGfc2FaceShape2d"), true) { }
 public unsafe void	setPoly	(int value)
    {
    // Poly is set from an int, while getPolyPtr hands back an NGfc2Polygon.
    Gfc2Native.set(m_pEntity, "Poly", value);
    }

}
