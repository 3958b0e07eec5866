/*
 * Wraps a native Gfc2PointOpening, reading section, height above floor and an oblique-with-wall
 * flag through Module1 calls. A parameterless constructor creates a new native object by name
 * through Gfc2Native.create. Two setters then write Section and AboveFloorHeight through
 * Gfc2Native.set rather than through Module1.
 */
using System;
using System.Runtime.InteropServices;

public class NGfc2PointOpening : NGfc2Opening, IDisposable
{
   /// <summary>
   /// Adopts an existing native pointer, forwarding bOwner to NGfc2Opening.
   /// </summary>
   public unsafe NGfc2PointOpening(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   public unsafe Int32  getSection()  { return Module1.oup ((Gfc2PointOpening*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasSection() { return Module1.ouq ((Gfc2PointOpening*) m_pEntity);}
   public unsafe NGfc2Section  getSectionPtr()  { return  new NGfc2Section (Module1.our ((Gfc2PointOpening*) m_pEntity), false);}
   public unsafe Double  getAboveFloorHeight()  { return Module1.ouu ((Gfc2PointOpening*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasAboveFloorHeight() { return Module1.ouv ((Gfc2PointOpening*) m_pEntity);}
   /// <summary>
   /// Returns the flag as a one-byte Boolean; hasObliqueWithWall, from a separate call,
   /// distinguishes unset from false.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean getObliqueWithWall() { return Module1.oux ((Gfc2PointOpening*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasObliqueWithWall() { return Module1.ouy ((Gfc2PointOpening*) m_pEntity);}
   /// <summary>
   /// Creates and owns a new native object.
   /// </summary>
   public unsafe NGfc2PointOpening() : base((void*)Gfc2Native.create("NGfc2PointOpening"), true) { }
   public unsafe void setSection(Int32 value) { Gfc2Native.set(m_pEntity, "Section", value); }
   /// <summary>
   /// The Double argument matches the type getAboveFloorHeight returns. The oblique flag has no
   /// setter in this class.
   /// </summary>
   public unsafe void setAboveFloorHeight(Double value) { Gfc2Native.set(m_pEntity, "AboveFloorHeight", value); }
};
