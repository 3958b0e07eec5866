/*
 * Wraps a native Gfc2PointBedding on NGfc2Bedding. Section and TopElev each pair an int getter
 * with a Ptr getter, giving NGfc2Section and NGfc2String respectively, and Thickness is a plain
 * double. Each field also has a has method, and every member is one Module1 call on m_pEntity cast
 * to Gfc2PointBedding*.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PointBedding : NGfc2Bedding {
  public unsafe NGfc2PointBedding(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe int getSection() {
    int retVal = global::Module1.tfr((Gfc2PointBedding*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasSection() {
    bool retVal = global::Module1.tfs((Gfc2PointBedding*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Section getSectionPtr() {
    // A new NGfc2Section is built with bOwner false on each call.
    NGfc2Section retVal = new NGfc2Section(global::Module1.tft((Gfc2PointBedding*)m_pEntity), false);
    return retVal;
  }
  public unsafe double getThickness() {
    // The double is returned without checking hasThickness first.
    double retVal = global::Module1.tfv((Gfc2PointBedding*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasThickness() {
    bool retVal = global::Module1.tfw((Gfc2PointBedding*)m_pEntity);
    return retVal;
  }
  public unsafe int getTopElev() {
    int retVal = global::Module1.tfy((Gfc2PointBedding*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasTopElev() {
    bool retVal = global::Module1.tfz((Gfc2PointBedding*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2String getTopElevPtr() {
    // getTopElevPtr and getTopElev use separate native calls, and this wrapper is also rebuilt on
    // every call.
    NGfc2String retVal = new NGfc2String(global::Module1.tga((Gfc2PointBedding*)m_pEntity), false);
    return retVal;
  }
}
