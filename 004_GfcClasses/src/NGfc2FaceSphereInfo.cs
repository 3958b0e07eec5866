/*
 * Extends the face-info wrapper with the fields of a FaceSphereInfo: a center point, three doubles
 * for height, chord and radius, and two bool flags. Each field has a Has/Get pair calling its own
 * Module1 function on the pointer cast to Gfc2FaceSphereInfo*. The center point also comes back as
 * an NGfc2Vector2d built with the owner flag false.
 */
using System.Runtime.InteropServices;

//	GFC FaceSphereInfo
public class NGfc2FaceSphereInfo : NGfc2FaceInfo
{
 /// <summary>
 /// The pointer must address a native Gfc2FaceSphereInfo, since the accessors cast it unchecked;
 /// the owner flag goes to NGfc2FaceInfo as given.
 /// </summary>
 public unsafe NGfc2FaceSphereInfo(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  CenterPoint.Get()
 public unsafe int	getCenterPoint	()
    {
    return Module1.kob((Gfc2FaceSphereInfo*)m_pEntity);
    }
 //  CenterPoint.Has(), bool CenterPoint.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasCenterPoint	()
    {
    return Module1.koc((Gfc2FaceSphereInfo*)m_pEntity);
    }
 //  NGfc2Vector2d CenterPoint.Ptr()
 public unsafe NGfc2Vector2d getCenterPointPtr ()
  {
  return new NGfc2Vector2d((void*)Module1.kod((Gfc2FaceSphereInfo*)m_pEntity), false);
  }
 
 //  Height.Get()
 public unsafe double	getHeight	()
    {
    return Module1.kof((Gfc2FaceSphereInfo*)m_pEntity);
    }
 //  Height.Has(), bool Height.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasHeight	()
    {
    return Module1.kog((Gfc2FaceSphereInfo*)m_pEntity);
    }
 
 //  Chord.Get()
 public unsafe double	getChord	()
    {
    return Module1.koi((Gfc2FaceSphereInfo*)m_pEntity);
    }
 //  Chord.Has(), bool Chord.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasChord	()
    {
    return Module1.koj((Gfc2FaceSphereInfo*)m_pEntity);
    }
 
 //  Radius.Get()
 public unsafe double	getRadius	()
    {
    return Module1.kol((Gfc2FaceSphereInfo*)m_pEntity);
    }
 //  Radius.Has(), bool Radius.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasRadius	()
    {
    return Module1.kom((Gfc2FaceSphereInfo*)m_pEntity);
    }
 
 //  DefineByRadius.Get()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	getDefineByRadius	()
    {
    // Returns bool marshalled as one byte. The class does not use it to choose between getRadius
    // and getChord, so callers read it and decide themselves.
    return Module1.koo((Gfc2FaceSphereInfo*)m_pEntity);
    }
 //  DefineByRadius.Has(), bool DefineByRadius.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasDefineByRadius	()
    {
    return Module1.kop((Gfc2FaceSphereInfo*)m_pEntity);
    }
 
 //  CheckInnerChord.Get()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	getCheckInnerChord	()
    {
    return Module1.kor((Gfc2FaceSphereInfo*)m_pEntity);
    }
 //  CheckInnerChord.Has(), bool CheckInnerChord.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasCheckInnerChord	()
    {
    return Module1.kos((Gfc2FaceSphereInfo*)m_pEntity);
    }

}
