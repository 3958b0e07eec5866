/*
 * Wraps a native Gfc2PointMasonryColumn and reads its section, top and bottom elevations and top
 * section through Module1 calls on m_pEntity cast to that type. Each item has a get, a has, and a
 * Ptr getter. The Ptr getter wraps the returned pointer as an NGfc2Section for sections or an
 * NGfc2String for elevations, always passing false as the owner flag.
 */
using System;
using System.Runtime.InteropServices;

public class NGfc2PointMasonryColumn : NGfc2MasonryColumn, IDisposable
{
   /// <summary>
   /// Forwards the pointer and owner flag to NGfc2MasonryColumn.
   /// </summary>
   public unsafe NGfc2PointMasonryColumn(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   public unsafe Int32  getSection()  { return Module1.otm ((Gfc2PointMasonryColumn*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasSection() { return Module1.otn ((Gfc2PointMasonryColumn*) m_pEntity);}
   public unsafe NGfc2Section  getSectionPtr()  { return  new NGfc2Section (Module1.oto ((Gfc2PointMasonryColumn*) m_pEntity), false);}
   public unsafe Int32  getTopElev()  { return Module1.otq ((Gfc2PointMasonryColumn*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasTopElev() { return Module1.otr ((Gfc2PointMasonryColumn*) m_pEntity);}
   public unsafe NGfc2String  getTopElevPtr()  { return  new NGfc2String (Module1.ots ((Gfc2PointMasonryColumn*) m_pEntity), false);}
   public unsafe Int32  getBottomElev()  { return Module1.otu ((Gfc2PointMasonryColumn*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasBottomElev() { return Module1.otv ((Gfc2PointMasonryColumn*) m_pEntity);}
   public unsafe NGfc2String  getBottomElevPtr()  { return  new NGfc2String (Module1.otw ((Gfc2PointMasonryColumn*) m_pEntity), false);}
   /// <summary>
   /// The top section is kept apart from the section read by getSection, with its own three calls,
   /// so both can differ.
   /// </summary>
   public unsafe Int32  getTopSection()  { return Module1.oty ((Gfc2PointMasonryColumn*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasTopSection() { return Module1.otz ((Gfc2PointMasonryColumn*) m_pEntity);}
   public unsafe NGfc2Section  getTopSectionPtr()  { return  new NGfc2Section (Module1.oua ((Gfc2PointMasonryColumn*) m_pEntity), false);}
};
