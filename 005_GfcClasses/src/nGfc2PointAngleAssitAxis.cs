/*
 * Wraps a native Gfc2PointAngleAssitAxis on NGfc2AssitAxis. It exposes RefPoint as an int, as a
 * new NGfc2Vector2d wrapper and through a has method, and Angle as a double with its own has
 * method. All of them forward m_pEntity cast to Gfc2PointAngleAssitAxis*.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PointAngleAssitAxis : NGfc2AssitAxis {
  public unsafe NGfc2PointAngleAssitAxis(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe int getRefPoint() {
    int retVal = global::Module1.tfj((Gfc2PointAngleAssitAxis*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasRefPoint() {
    bool retVal = global::Module1.tfk((Gfc2PointAngleAssitAxis*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Vector2d getRefPointPtr() {
    // Each call wraps the returned pointer in a fresh NGfc2Vector2d with bOwner false.
    NGfc2Vector2d retVal = new NGfc2Vector2d(global::Module1.tfl((Gfc2PointAngleAssitAxis*)m_pEntity), false);
    return retVal;
  }
  public unsafe double getAngle() {
    // The angle is passed through exactly as Module1.tfn returns it.
    double retVal = global::Module1.tfn((Gfc2PointAngleAssitAxis*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasAngle() {
    bool retVal = global::Module1.tfo((Gfc2PointAngleAssitAxis*)m_pEntity);
    return retVal;
  }
}
