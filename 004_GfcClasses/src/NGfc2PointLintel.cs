/*
 * Wraps a native Gfc2PointLintel and reads its section, length, lengths set into the wall at each
 * end, position, top elevation and centre axis offset through Module1 calls on m_pEntity. Lengths
 * and offset come back as Double. Position is cast to the NGfc2LintelPosition enum. Section and
 * top elevation each come both as an Int32 and as a wrapper built with owner flag false.
 */
using System;
using System.Runtime.InteropServices;
using GfcClasses;

public class NGfc2PointLintel : NGfc2Lintel, IDisposable
{
   /// <summary>
   /// Forwards the pointer and owner flag to NGfc2Lintel.
   /// </summary>
   public unsafe NGfc2PointLintel(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   public unsafe Int32  getSection()  { return Module1.oso ((Gfc2PointLintel*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasSection() { return Module1.osp ((Gfc2PointLintel*) m_pEntity);}
   public unsafe NGfc2Section  getSectionPtr()  { return  new NGfc2Section (Module1.osq ((Gfc2PointLintel*) m_pEntity), false);}
   public unsafe Double  getLen()  { return Module1.oss ((Gfc2PointLintel*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasLen() { return Module1.ost ((Gfc2PointLintel*) m_pEntity);}
   /// <summary>
   /// Start and end lengths in the wall are read by separate calls; nothing here relates them to
   /// getLen.
   /// </summary>
   public unsafe Double  getStartPtLenInWall()  { return Module1.osv ((Gfc2PointLintel*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasStartPtLenInWall() { return Module1.osw ((Gfc2PointLintel*) m_pEntity);}
   public unsafe Double  getEndPtLenInWall()  { return Module1.osy ((Gfc2PointLintel*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasEndPtLenInWall() { return Module1.osz ((Gfc2PointLintel*) m_pEntity);}
   /// <summary>
   /// The C# enum cast does not validate: if the call returns a number with no NGfc2LintelPosition
   /// member, that number passes through as the enum value unchanged.
   /// </summary>
   public unsafe NGfc2LintelPosition  getPosition()  { return (NGfc2LintelPosition) Module1.otb ((Gfc2PointLintel*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasPosition() { return Module1.otc ((Gfc2PointLintel*) m_pEntity);}
   public unsafe Int32  getTopElev()  { return Module1.ote ((Gfc2PointLintel*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasTopElev() { return Module1.otf ((Gfc2PointLintel*) m_pEntity);}
   public unsafe NGfc2String  getTopElevPtr()  { return  new NGfc2String (Module1.otg ((Gfc2PointLintel*) m_pEntity), false);}
   /// <summary>
   /// A Double offset; hasCenterAxisOffSet is the separate call that tells whether it was given.
   /// </summary>
   public unsafe Double  getCenterAxisOffSet()  { return Module1.oti ((Gfc2PointLintel*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasCenterAxisOffSet() { return Module1.otj ((Gfc2PointLintel*) m_pEntity);}
};
