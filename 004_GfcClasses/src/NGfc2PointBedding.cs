/*
 * Wraps a native Gfc2PointBedding entity, held in the inherited m_pEntity pointer, and reads its
 * section, thickness and top elevation through Module1 calls. Each getter casts m_pEntity to
 * Gfc2PointBedding* and returns the call's result. The Ptr getters wrap the returned native
 * pointer in a new managed object built with bOwner false.
 */
using System;
using System.Runtime.InteropServices;

public class NGfc2PointBedding : NGfc2Bedding, IDisposable
{
   public unsafe NGfc2PointBedding(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   public unsafe Int32  getSection()  { return Module1.ons ((Gfc2PointBedding*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasSection() { return Module1.ont ((Gfc2PointBedding*) m_pEntity);}
   /// <summary>
   /// Returns a fresh NGfc2Section wrapper on every call, passing false as the owner flag, whereas
   /// getSection returns an Int32 from a different Module1 call.
   /// </summary>
   public unsafe NGfc2Section  getSectionPtr()  { return  new NGfc2Section (Module1.onu ((Gfc2PointBedding*) m_pEntity), false);}
   public unsafe Double  getThickness()  { return Module1.onw ((Gfc2PointBedding*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasThickness() { return Module1.onx ((Gfc2PointBedding*) m_pEntity);}
   public unsafe Int32  getTopElev()  { return Module1.onz ((Gfc2PointBedding*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasTopElev() { return Module1.ooa ((Gfc2PointBedding*) m_pEntity);}
   public unsafe NGfc2String  getTopElevPtr()  { return  new NGfc2String (Module1.oob ((Gfc2PointBedding*) m_pEntity), false);}
};
