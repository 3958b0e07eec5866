/*
 * Wraps a native Gfc2PointDoorWin on NGfc2DoorWin. It reads the opening size, the window width,
 * separate door and window above-floor heights, frame thickness and offset, and separate door and
 * window filling sizes, all as doubles. WinPosition comes back as an int and ObliqueWithWall as a
 * bool. Every field has a has method, and no member returns a wrapper object. Each method casts
 * m_pEntity to Gfc2PointDoorWin* and returns one Module1 call's result unchanged.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PointDoorWin : NGfc2DoorWin {
  public unsafe NGfc2PointDoorWin(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe double getOpeningWidth() {
    // Returns the raw double without consulting hasOpeningWidth; the other getters here behave the
    // same way.
    double retVal = global::Module1.thn((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasOpeningWidth() {
    bool retVal = global::Module1.tho((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe double getOpeningHeight() {
    double retVal = global::Module1.thq((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasOpeningHeight() {
    bool retVal = global::Module1.thr((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe double getWinWidth() {
    double retVal = global::Module1.tht((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasWinWidth() {
    bool retVal = global::Module1.thu((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe double getWinAboveFloorHeight() {
    // The window and door above-floor heights are separate fields with separate native calls, tiw
    // and thz.
    double retVal = global::Module1.thw((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasWinAboveFloorHeight() {
    bool retVal = global::Module1.thx((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe double getDoorAboveFloorHeight() {
    double retVal = global::Module1.thz((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasDoorAboveFloorHeight() {
    bool retVal = global::Module1.tia((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe int getWinPosition() {
    // WinPosition is read only as an int; this class offers no wrapper for it.
    int retVal = global::Module1.tic((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasWinPosition() {
    bool retVal = global::Module1.tid((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool getObliqueWithWall() {
    // This bool is the field's value, from Module1.tif, while hasObliqueWithWall uses Module1.tig.
    bool retVal = global::Module1.tif((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasObliqueWithWall() {
    bool retVal = global::Module1.tig((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe double getFrameThickness() {
    // Frame thickness and offset are read independently, and neither depends on the other.
    double retVal = global::Module1.tii((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasFrameThickness() {
    bool retVal = global::Module1.tij((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe double getFrameOffset() {
    double retVal = global::Module1.til((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasFrameOffset() {
    bool retVal = global::Module1.tim((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe double getDoorFillingWidth() {
    // Door filling sizes come from tio and tir, and window filling sizes from tiu and tix, so each
    // of the four is a separate native read.
    double retVal = global::Module1.tio((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasDoorFillingWidth() {
    bool retVal = global::Module1.tip((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe double getDoorFillingHeight() {
    double retVal = global::Module1.tir((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasDoorFillingHeight() {
    bool retVal = global::Module1.tis((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe double getWinFillingWidth() {
    // Returns the window filling width as the double from Module1.tiu, unchecked against
    // hasWinFillingWidth.
    double retVal = global::Module1.tiu((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasWinFillingWidth() {
    bool retVal = global::Module1.tiv((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe double getWinFillingHeight() {
    // Returns the window filling height as given by Module1.tix.
    double retVal = global::Module1.tix((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasWinFillingHeight() {
    bool retVal = global::Module1.tiy((Gfc2PointDoorWin*)m_pEntity);
    return retVal;
  }
}
