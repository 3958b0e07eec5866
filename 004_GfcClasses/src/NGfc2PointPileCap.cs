/*
 * Wraps a native Gfc2PointPileCap, reading top and bottom elevations and an indexed list of units
 * through Module1 calls on m_pEntity. Units are reached by count and index: getUnitsCount gives a
 * size, getUnits and getUnitsPtr take an index, and clearUnits empties them natively.
 */
using System;
using System.Runtime.InteropServices;
using braletor.gfc.entity;

public class NGfc2PointPileCap : NGfc2PileCap, IDisposable
{
   /// <summary>
   /// Forwards the pointer and owner flag to NGfc2PileCap.
   /// </summary>
   public unsafe NGfc2PointPileCap(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   public unsafe Int32  getBottomElev()  { return Module1.ovx ((Gfc2PointPileCap*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasBottomElev() { return Module1.ovy ((Gfc2PointPileCap*) m_pEntity);}
   public unsafe NGfc2String  getBottomElevPtr()  { return  new NGfc2String (Module1.ovz ((Gfc2PointPileCap*) m_pEntity), false);}
   public unsafe Int32  getTopElev()  { return Module1.owb ((Gfc2PointPileCap*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasTopElev() { return Module1.owc ((Gfc2PointPileCap*) m_pEntity);}
   public unsafe NGfc2String  getTopElevPtr()  { return  new NGfc2String (Module1.owd ((Gfc2PointPileCap*) m_pEntity), false);}
   public unsafe Int32  getUnitsCount()  { return Module1.owe ((Gfc2PointPileCap*) m_pEntity);}
   public unsafe void  clearUnits()  { Module1.owf ((Gfc2PointPileCap*) m_pEntity);}
   /// <summary>
   /// nIndex reaches the native call unchanged; no range check against getUnitsCount is made here.
   /// </summary>
   public unsafe Int32  getUnits (Int32 nIndex)  { return Module1.owh ((Gfc2PointPileCap*) m_pEntity, nIndex);}
   /// <summary>
   /// Wraps the indexed unit as an NGfc2PileCapUnit with owner flag false, sharing getUnits's
   /// unchecked index.
   /// </summary>
   public unsafe NGfc2PileCapUnit  getUnitsPtr (Int32 nIndex)  { return  new NGfc2PileCapUnit (Module1.owi ((Gfc2PointPileCap*) m_pEntity, nIndex), false);}
};
