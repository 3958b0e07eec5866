/*
 * Wraps a native Gfc2PointDoorWin, a combined door and window, and reads its opening size, window
 * width, separate door and window heights above floor, window position, oblique flag, frame and
 * filling sizes. Every getter casts m_pEntity to Gfc2PointDoorWin* and returns one Module1 call's
 * result, with a paired has method backed by its own call. No method here writes to the entity or
 * returns a wrapper object, so callers receive plain Double, Int32 and Boolean values only.
 */
using System;
using System.Runtime.InteropServices;
using GfcClasses;

public class NGfc2PointDoorWin : NGfc2DoorWin, IDisposable
{
   /// <summary>
   /// Stores nothing of its own; the pointer and bOwner go straight to NGfc2DoorWin.
   /// </summary>
   public unsafe NGfc2PointDoorWin(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   /// <summary>
   /// Getters do not check the matching has method, so a caller that must tell a missing value from
   /// a real one calls hasOpeningWidth first.
   /// </summary>
   public unsafe Double  getOpeningWidth()  { return Module1.oqa ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasOpeningWidth() { return Module1.oqb ((Gfc2PointDoorWin*) m_pEntity);}
   public unsafe Double  getOpeningHeight()  { return Module1.oqd ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasOpeningHeight() { return Module1.oqe ((Gfc2PointDoorWin*) m_pEntity);}
   public unsafe Double  getWinWidth()  { return Module1.oqg ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasWinWidth() { return Module1.oqh ((Gfc2PointDoorWin*) m_pEntity);}
   /// <summary>
   /// The door and the window each carry their own above-floor height, read by separate calls, so
   /// changing one getter's call leaves the other unaffected.
   /// </summary>
   public unsafe Double  getWinAboveFloorHeight()  { return Module1.oqj ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasWinAboveFloorHeight() { return Module1.oqk ((Gfc2PointDoorWin*) m_pEntity);}
   public unsafe Double  getDoorAboveFloorHeight()  { return Module1.oqm ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasDoorAboveFloorHeight() { return Module1.oqn ((Gfc2PointDoorWin*) m_pEntity);}
   /// <summary>
   /// Window position comes back as a raw Int32, not converted to any enum, so its meaning is left
   /// to the caller.
   /// </summary>
   public unsafe Int32  getWinPosition()  { return Module1.oqp ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasWinPosition() { return Module1.oqq ((Gfc2PointDoorWin*) m_pEntity);}
   /// <summary>
   /// The oblique flag is returned as a one-byte Boolean, so a false from getObliqueWithWall alone
   /// cannot show whether the flag was set.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean getObliqueWithWall() { return Module1.oqs ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasObliqueWithWall() { return Module1.oqt ((Gfc2PointDoorWin*) m_pEntity);}
   public unsafe Double  getFrameThickness()  { return Module1.oqv ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasFrameThickness() { return Module1.oqw ((Gfc2PointDoorWin*) m_pEntity);}
   public unsafe Double  getFrameOffset()  { return Module1.oqy ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasFrameOffset() { return Module1.oqz ((Gfc2PointDoorWin*) m_pEntity);}
   /// <summary>
   /// Filling sizes come in two pairs, door and window, each read by its own Module1 call. Swapping
   /// a door getter for a window getter compiles silently because all four return Double.
   /// </summary>
   public unsafe Double  getDoorFillingWidth()  { return Module1.orb ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasDoorFillingWidth() { return Module1.orc ((Gfc2PointDoorWin*) m_pEntity);}
   public unsafe Double  getDoorFillingHeight()  { return Module1.ore ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasDoorFillingHeight() { return Module1.orf ((Gfc2PointDoorWin*) m_pEntity);}
   public unsafe Double  getWinFillingWidth()  { return Module1.orh ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasWinFillingWidth() { return Module1.ori ((Gfc2PointDoorWin*) m_pEntity);}
   public unsafe Double  getWinFillingHeight()  { return Module1.ork ((Gfc2PointDoorWin*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasWinFillingHeight() { return Module1.orl ((Gfc2PointDoorWin*) m_pEntity);}
};
