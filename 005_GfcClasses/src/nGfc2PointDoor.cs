/*
 * Wraps a native Gfc2PointDoor on NGfc2Door. It exposes Section as an int and as a new
 * NGfc2Section wrapper. Frame thickness and offset, filling width and height, and above-floor
 * height are doubles, and ObliqueWithWall is a bool. Every field has its own has method, and each
 * member casts m_pEntity to Gfc2PointDoor* for one Module1 call.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PointDoor : NGfc2Door {
  public unsafe NGfc2PointDoor(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe int getSection() {
    int retVal = global::Module1.tgq((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasSection() {
    bool retVal = global::Module1.tgr((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Section getSectionPtr() {
    // A fresh NGfc2Section with bOwner false is made on each call.
    NGfc2Section retVal = new NGfc2Section(global::Module1.tgs((Gfc2PointDoor*)m_pEntity), false);
    return retVal;
  }
  public unsafe double getFrameThickness() {
    // The double is returned as Module1.tgu gives it, with no hasFrameThickness check.
    double retVal = global::Module1.tgu((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasFrameThickness() {
    bool retVal = global::Module1.tgv((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe double getFrameOffset() {
    double retVal = global::Module1.tgx((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasFrameOffset() {
    bool retVal = global::Module1.tgy((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe double getFillingWidth() {
    double retVal = global::Module1.tha((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasFillingWidth() {
    bool retVal = global::Module1.thb((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe double getFillingHeight() {
    double retVal = global::Module1.thd((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasFillingHeight() {
    bool retVal = global::Module1.the((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe double getAboveFloorHeight() {
    double retVal = global::Module1.thg((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasAboveFloorHeight() {
    bool retVal = global::Module1.thh((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe bool getObliqueWithWall() {
    // getObliqueWithWall and hasObliqueWithWall both return bool but call different functions, thj
    // and thk, so they are not interchangeable.
    bool retVal = global::Module1.thj((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasObliqueWithWall() {
    bool retVal = global::Module1.thk((Gfc2PointDoor*)m_pEntity);
    return retVal;
  }
}
