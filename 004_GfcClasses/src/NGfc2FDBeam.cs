/*
 * Wraps a native FDBeam entity with four fields. Each field is read as an int from Get, a presence
 * flag from Has and an NGfc2String built with the owner flag false from Ptr, all through separate
 * Module1 functions on the pointer held by NGfc2Entity. There are no setters, so the wrapper only
 * reads.
 */
using System.Runtime.InteropServices;

//	GFC FDBeam
public class NGfc2FDBeam : NGfc2Entity
{
 /// <summary>
 /// The pointer must address a native Gfc2FDBeam, as each accessor casts it without a check; the
 /// owner flag goes to NGfc2Entity unchanged.
 /// </summary>
 public unsafe NGfc2FDBeam(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  ConcType.Get()
 public unsafe int	getConcType	()
    {
    return Module1.kpi((Gfc2FDBeam*)m_pEntity);
    }
 //  ConcType.Has(), bool ConcType.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasConcType	()
    {
    return Module1.kpj((Gfc2FDBeam*)m_pEntity);
    }
 //  NGfc2String ConcType.Ptr()
 public unsafe NGfc2String getConcTypePtr ()
  {
  // Builds a new wrapper on each call with the owner flag false, with no null check and no call to
  // hasConcType.
  return new NGfc2String((void*)Module1.kpk((Gfc2FDBeam*)m_pEntity), false);
  }
 
 //  ConcGrade.Get()
 public unsafe int	getConcGrade	()
    {
    return Module1.kpm((Gfc2FDBeam*)m_pEntity);
    }
 //  ConcGrade.Has(), bool ConcGrade.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasConcGrade	()
    {
    return Module1.kpn((Gfc2FDBeam*)m_pEntity);
    }
 //  NGfc2String ConcGrade.Ptr()
 public unsafe NGfc2String getConcGradePtr ()
  {
  return new NGfc2String((void*)Module1.kpo((Gfc2FDBeam*)m_pEntity), false);
  }
 
 //  Material.Get()
 public unsafe int	getMaterial	()
    {
    return Module1.kpq((Gfc2FDBeam*)m_pEntity);
    }
 //  Material.Has(), bool Material.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasMaterial	()
    {
    return Module1.kpr((Gfc2FDBeam*)m_pEntity);
    }
 //  NGfc2String Material.Ptr()
 public unsafe NGfc2String getMaterialPtr ()
  {
  return new NGfc2String((void*)Module1.kps((Gfc2FDBeam*)m_pEntity), false);
  }
 
 //  OriginalMaterial.Get()
 public unsafe int	getOriginalMaterial	()
    {
    return Module1.kpu((Gfc2FDBeam*)m_pEntity);
    }
 //  OriginalMaterial.Has(), bool OriginalMaterial.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasOriginalMaterial	()
    {
    return Module1.kpv((Gfc2FDBeam*)m_pEntity);
    }
 //  NGfc2String OriginalMaterial.Ptr()
 public unsafe NGfc2String getOriginalMaterialPtr ()
  {
  return new NGfc2String((void*)Module1.kpw((Gfc2FDBeam*)m_pEntity), false);
  }

}
