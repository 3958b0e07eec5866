/*
 * Wraps a native Gfc2PointPier and reads its section, length, width, top and bottom elevations and
 * a wall-left flag through Module1 calls on m_pEntity cast to Gfc2PointPier*. Each value has a has
 * partner backed by its own call. Section and elevations also have Ptr getters that return new
 * wrappers built with owner flag false.
 */
using System;
using System.Runtime.InteropServices;

public class NGfc2PointPier : NGfc2Pier, IDisposable
{
   /// <summary>
   /// Forwards the pointer and owner flag to NGfc2Pier.
   /// </summary>
   public unsafe NGfc2PointPier(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   public unsafe Int32  getSection()  { return Module1.ovb ((Gfc2PointPier*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasSection() { return Module1.ovc ((Gfc2PointPier*) m_pEntity);}
   public unsafe NGfc2Section  getSectionPtr()  { return  new NGfc2Section (Module1.ovd ((Gfc2PointPier*) m_pEntity), false);}
   /// <summary>
   /// Length and width are separate Double reads with no relation enforced between them here.
   /// </summary>
   public unsafe Double  getLen()  { return Module1.ovf ((Gfc2PointPier*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasLen() { return Module1.ovg ((Gfc2PointPier*) m_pEntity);}
   public unsafe Double  getWidth()  { return Module1.ovi ((Gfc2PointPier*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasWidth() { return Module1.ovj ((Gfc2PointPier*) m_pEntity);}
   public unsafe Int32  getTopElev()  { return Module1.ovl ((Gfc2PointPier*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasTopElev() { return Module1.ovm ((Gfc2PointPier*) m_pEntity);}
   public unsafe NGfc2String  getTopElevPtr()  { return  new NGfc2String (Module1.ovn ((Gfc2PointPier*) m_pEntity), false);}
   public unsafe Int32  getBottomElev()  { return Module1.ovp ((Gfc2PointPier*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasBottomElev() { return Module1.ovq ((Gfc2PointPier*) m_pEntity);}
   public unsafe NGfc2String  getBottomElevPtr()  { return  new NGfc2String (Module1.ovr ((Gfc2PointPier*) m_pEntity), false);}
   /// <summary>
   /// The wall-left value is a one-byte Boolean, so only hasWallLeft shows whether a false result
   /// was actually set.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean getWallLeft() { return Module1.ovt ((Gfc2PointPier*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasWallLeft() { return Module1.ovu ((Gfc2PointPier*) m_pEntity);}
};
