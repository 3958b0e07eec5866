/*
 * Wraps a native Gfc2PointIsolatedFD, reading top and bottom elevations and an indexed collection
 * of units through Module1 calls on m_pEntity. Units are reached by count and index: getUnitsCount
 * gives a size, getUnits and getUnitsPtr take an index, and clearUnits empties the collection
 * natively.
 */
using System;
using System.Runtime.InteropServices;

public class NGfc2PointIsolatedFD : NGfc2IsolatedFD, IDisposable
{
   /// <summary>
   /// Forwards the pointer and owner flag to NGfc2IsolatedFD.
   /// </summary>
   public unsafe NGfc2PointIsolatedFD(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   public unsafe Int32  getBottomElev()  { return Module1.osa ((Gfc2PointIsolatedFD*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasBottomElev() { return Module1.osb ((Gfc2PointIsolatedFD*) m_pEntity);}
   public unsafe NGfc2String  getBottomElevPtr()  { return  new NGfc2String (Module1.osc ((Gfc2PointIsolatedFD*) m_pEntity), false);}
   public unsafe Int32  getTopElev()  { return Module1.ose ((Gfc2PointIsolatedFD*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasTopElev() { return Module1.osf ((Gfc2PointIsolatedFD*) m_pEntity);}
   public unsafe NGfc2String  getTopElevPtr()  { return  new NGfc2String (Module1.osg ((Gfc2PointIsolatedFD*) m_pEntity), false);}
   public unsafe Int32  getUnitsCount()  { return Module1.osh ((Gfc2PointIsolatedFD*) m_pEntity);}
   /// <summary>
   /// Acts on the native entity directly; getUnitsCount read before this call no longer describes
   /// the collection afterwards.
   /// </summary>
   public unsafe void  clearUnits()  { Module1.osi ((Gfc2PointIsolatedFD*) m_pEntity);}
   /// <summary>
   /// nIndex is passed to the native call unchanged; nothing here compares it with getUnitsCount,
   /// so any range limit lies on the native side.
   /// </summary>
   public unsafe Int32  getUnits (Int32 nIndex)  { return Module1.osk ((Gfc2PointIsolatedFD*) m_pEntity, nIndex);}
   /// <summary>
   /// Wraps the indexed unit in a new NGfc2IsolatedFDUnit with owner flag false, using the same
   /// unchecked index as getUnits.
   /// </summary>
   public unsafe NGfc2IsolatedFDUnit  getUnitsPtr (Int32 nIndex)  { return  new NGfc2IsolatedFDUnit (Module1.osl ((Gfc2PointIsolatedFD*) m_pEntity, nIndex), false);}
};
