/*
 * Wraps a native Gfc2PlaneCoef directly on braletor.objectbufnet.Entity and exposes four doubles,
 * A to D. Each has its own getter and has method, each forwarding m_pEntity cast to Gfc2PlaneCoef*
 * to one Module1 function.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PlaneCoef : braletor.objectbufnet.Entity {
  public unsafe NGfc2PlaneCoef(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe double getA() {
    // The double is returned as given; getA does not call hasA, so callers decide whether to check
    // first.
    double retVal = global::Module1.tdu((Gfc2PlaneCoef*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasA() {
    bool retVal = global::Module1.tdv((Gfc2PlaneCoef*)m_pEntity);
    return retVal;
  }
  public unsafe double getB() {
    double retVal = global::Module1.tdx((Gfc2PlaneCoef*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasB() {
    bool retVal = global::Module1.tdy((Gfc2PlaneCoef*)m_pEntity);
    return retVal;
  }
  public unsafe double getC() {
    double retVal = global::Module1.tea((Gfc2PlaneCoef*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasC() {
    bool retVal = global::Module1.teb((Gfc2PlaneCoef*)m_pEntity);
    return retVal;
  }
  public unsafe double getD() {
    double retVal = global::Module1.ted((Gfc2PlaneCoef*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasD() {
    bool retVal = global::Module1.tee((Gfc2PlaneCoef*)m_pEntity);
    return retVal;
  }
}
