/*
 * Wraps a native slab and its face variant. Each field is read through its own Module1 function on
 * the cast m_pEntity pointer, and string fields are also offered as NGfc2String wrappers built
 * with the owner flag false. Writes go instead through Gfc2Native.set, keyed by the field name as
 * a string. NGfc2FaceSlab adds thickness and top elevation with setters for both. Through its
 * parameterless constructor it can create and own a new native object instead of wrapping an
 * existing one.
 */
using System.Runtime.InteropServices;
using GfcClasses;

//	GFC Slab
public class NGfc2Slab : NGfc2Entity
{
 /// <summary>
 /// Forwards the pointer and owner flag to NGfc2Entity. The pointer must address a native Gfc2Slab,
 /// since every accessor casts it unchecked.
 /// </summary>
 public unsafe NGfc2Slab(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  ConcType.Get()
 public unsafe int	getConcType	()
    {
    return Module1.qgu((Gfc2Slab*)m_pEntity);
    }
 //  ConcType.Has(), bool ConcType.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasConcType	()
    {
    return Module1.qgv((Gfc2Slab*)m_pEntity);
    }
 //  NGfc2String ConcType.Ptr()
 public unsafe NGfc2String getConcTypePtr ()
  {
  return new NGfc2String((void*)Module1.qgw((Gfc2Slab*)m_pEntity), false);
  }
 
 //  ConcGrade.Get()
 public unsafe int	getConcGrade	()
    {
    return Module1.qgy((Gfc2Slab*)m_pEntity);
    }
 //  ConcGrade.Has(), bool ConcGrade.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasConcGrade	()
    {
    return Module1.qgz((Gfc2Slab*)m_pEntity);
    }
 //  NGfc2String ConcGrade.Ptr()
 public unsafe NGfc2String getConcGradePtr ()
  {
  return new NGfc2String((void*)Module1.qha((Gfc2Slab*)m_pEntity), false);
  }
 
 //  Material.Get()
 public unsafe int	getMaterial	()
    {
    return Module1.qhc((Gfc2Slab*)m_pEntity);
    }
 //  Material.Has(), bool Material.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasMaterial	()
    {
    return Module1.qhd((Gfc2Slab*)m_pEntity);
    }
 //  NGfc2String Material.Ptr()
 public unsafe NGfc2String getMaterialPtr ()
  {
  return new NGfc2String((void*)Module1.qhe((Gfc2Slab*)m_pEntity), false);
  }
 
 //  SlabType.Get()
 public unsafe NGfc2SlabType	getSlabType ()
    {
     // The enum cast is unchecked, so native values outside NGfc2SlabType come back as unnamed
     // enum values.
     return (NGfc2SlabType)Module1.qhg((Gfc2Slab*)m_pEntity);
    }
 //  SlabType.Has(), bool SlabType.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasSlabType	()
    {
    return Module1.qhh((Gfc2Slab*)m_pEntity);
    }
 
 //  OriginalMaterial.Get()
 public unsafe int	getOriginalMaterial	()
    {
    return Module1.qhj((Gfc2Slab*)m_pEntity);
    }
 //  OriginalMaterial.Has(), bool OriginalMaterial.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasOriginalMaterial	()
    {
    return Module1.qhk((Gfc2Slab*)m_pEntity);
    }
 //  NGfc2String OriginalMaterial.Ptr()
 public unsafe NGfc2String getOriginalMaterialPtr ()
  {
  return new NGfc2String((void*)Module1.qhl((Gfc2Slab*)m_pEntity), false);
  }

 public unsafe void setConcGrade(int value)
 {
     // Takes an int while getConcGradePtr returns a string wrapper; the string key is not checked
     // at compile time.
     Gfc2Native.set(m_pEntity, "ConcGrade", value);
 }
}

//	GFC FaceSlab
public class NGfc2FaceSlab: NGfc2Slab
{
 public unsafe NGfc2FaceSlab(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  Thickness.Get()
 public unsafe double	getThickness	()
    {
    return Module1.knt((Gfc2FaceSlab*)m_pEntity);
    }
 //  Thickness.Has(), bool Thickness.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasThickness	()
    {
    return Module1.knu((Gfc2FaceSlab*)m_pEntity);
    }
 
 //  TopElev.Get()
 public unsafe int	getTopElev	()
    {
    return Module1.knw((Gfc2FaceSlab*)m_pEntity);
    }
 //  TopElev.Has(), bool TopElev.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasTopElev	()
    {
    return Module1.knx((Gfc2FaceSlab*)m_pEntity);
    }
 //  NGfc2String TopElev.Ptr()
 public unsafe NGfc2String getTopElevPtr ()
  {
  return new NGfc2String((void*)Module1.kny((Gfc2FaceSlab*)m_pEntity), false);
  }

 /// <summary>
 /// Creates and owns a new native object.
 /// </summary>
 public unsafe NGfc2FaceSlab() : base((void*)Gfc2Native.create("NGfc2FaceSlab"), true) { }
 public unsafe void setThickness(double value)
 {
     Gfc2Native.set(m_pEntity, "Thickness", value);
 }
 /// <summary>
 /// TopElev is set as an int, though the getters also expose it as an NGfc2String through
 /// getTopElevPtr. The inherited setConcGrade also works on a FaceSlab.
 /// </summary>
 public unsafe void setTopElev(int value)
 {
     Gfc2Native.set(m_pEntity, "TopElev", value);
 }
}
