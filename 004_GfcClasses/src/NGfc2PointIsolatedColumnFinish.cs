/*
 * Wraps a native Gfc2PointIsolatedColumnFinish and reads its thickness and its top and bottom
 * elevations through Module1 calls on m_pEntity cast to that type. Thickness is a Double. Each
 * elevation comes both as an Int32 and as an NGfc2String wrapper created with owner flag false,
 * alongside a has method.
 */
using System;
using System.Runtime.InteropServices;

public class NGfc2PointIsolatedColumnFinish : NGfc2IsolatedColumnFinish, IDisposable
{
   /// <summary>
   /// Passes the native pointer and owner flag to NGfc2IsolatedColumnFinish unchanged.
   /// </summary>
   public unsafe NGfc2PointIsolatedColumnFinish(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   public unsafe Double  getThickness()  { return Module1.oro ((Gfc2PointIsolatedColumnFinish*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasThickness() { return Module1.orp ((Gfc2PointIsolatedColumnFinish*) m_pEntity);}
   public unsafe Int32  getTopElev()  { return Module1.orr ((Gfc2PointIsolatedColumnFinish*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasTopElev() { return Module1.ors ((Gfc2PointIsolatedColumnFinish*) m_pEntity);}
   /// <summary>
   /// Builds a new NGfc2String around the returned pointer on every call, passing false for bOwner,
   /// so repeated calls give distinct wrappers over whatever pointer the call returns.
   /// </summary>
   public unsafe NGfc2String  getTopElevPtr()  { return  new NGfc2String (Module1.ort ((Gfc2PointIsolatedColumnFinish*) m_pEntity), false);}
   public unsafe Int32  getBottomElev()  { return Module1.orv ((Gfc2PointIsolatedColumnFinish*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasBottomElev() { return Module1.orw ((Gfc2PointIsolatedColumnFinish*) m_pEntity);}
   public unsafe NGfc2String  getBottomElevPtr()  { return  new NGfc2String (Module1.orx ((Gfc2PointIsolatedColumnFinish*) m_pEntity), false);}
};
