/*
 * Wraps a native Gfc2PointDoor and reads its section, frame and filling sizes, height above floor
 * and an oblique-with-wall flag through Module1 calls. Every method casts m_pEntity to
 * Gfc2PointDoor* and forwards it. Size values come back as Double, while the section comes back
 * both as an Int32 and as an NGfc2Section wrapper that is built with owner flag false.
 */
using System;
using System.Runtime.InteropServices;
using GfcClasses;

public class NGfc2PointDoor : NGfc2Door, IDisposable
{
   /// <summary>
   /// Forwards the native pointer and owner flag to NGfc2Door without checking either.
   /// </summary>
   public unsafe NGfc2PointDoor(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   /// <summary>
   /// The cast to Gfc2PointDoor* is unchecked, so the wrapper must have been built over that native
   /// type.
   /// </summary>
   public unsafe Int32  getSection()  { return Module1.opd ((Gfc2PointDoor*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasSection() { return Module1.ope ((Gfc2PointDoor*) m_pEntity);}
   public unsafe NGfc2Section  getSectionPtr()  { return  new NGfc2Section (Module1.opf ((Gfc2PointDoor*) m_pEntity), false);}
   public unsafe Double  getFrameThickness()  { return Module1.oph ((Gfc2PointDoor*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasFrameThickness() { return Module1.opi ((Gfc2PointDoor*) m_pEntity);}
   public unsafe Double  getFrameOffset()  { return Module1.opk ((Gfc2PointDoor*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasFrameOffset() { return Module1.opl ((Gfc2PointDoor*) m_pEntity);}
   public unsafe Double  getFillingWidth()  { return Module1.opn ((Gfc2PointDoor*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasFillingWidth() { return Module1.opo ((Gfc2PointDoor*) m_pEntity);}
   public unsafe Double  getFillingHeight()  { return Module1.opq ((Gfc2PointDoor*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasFillingHeight() { return Module1.opr ((Gfc2PointDoor*) m_pEntity);}
   public unsafe Double  getAboveFloorHeight()  { return Module1.opt ((Gfc2PointDoor*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasAboveFloorHeight() { return Module1.opu ((Gfc2PointDoor*) m_pEntity);}
   /// <summary>
   /// This getter's value is itself a Boolean marshalled as one byte, like the has methods. Reading
   /// it alone cannot tell a false value from an unset one; hasObliqueWithWall, which is a separate
   /// Module1 call, is the one to consult for that.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean getObliqueWithWall() { return Module1.opw ((Gfc2PointDoor*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasObliqueWithWall() { return Module1.opx ((Gfc2PointDoor*) m_pEntity);}
};
