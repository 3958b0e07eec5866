/*
 * Wraps a native Gfc2PitEarth entity. Each method casts the inherited m_pEntity pointer to
 * Gfc2PitEarth*, passes it to one Module1 function and returns the result unchanged. Most fields
 * come as a scalar getter plus a has method. Section, BottomElev and TopElev also have a Ptr
 * getter that wraps the returned pointer in a new managed object. EdgeInfos works as an indexed
 * list, read through a count, an index getter and a Ptr getter, and clearEdgeInfos is the only
 * member here that returns nothing.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PitEarth : NGfc2Earth {
  /// <summary>
  /// This class declares no fields of its own, so every method works through m_pEntity, which comes
  /// from the base type.
  /// </summary>
  public unsafe NGfc2PitEarth(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe double getDepth() {
    // No getter here calls its has partner first, so any such check is left to the caller.
    double retVal = global::Module1.taz((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasDepth() {
    bool retVal = global::Module1.tba((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe int getSection() {
    int retVal = global::Module1.tbc((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasSection() {
    bool retVal = global::Module1.tbd((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Section getSectionPtr() {
    // A new NGfc2Section is built on each call with false as its bOwner argument, so two calls
    // give two separate wrapper objects.
    NGfc2Section retVal = new NGfc2Section(global::Module1.tbe((Gfc2PitEarth*)m_pEntity), false);
    return retVal;
  }
  public unsafe double getWorkingFaceWidth() {
    double retVal = global::Module1.tbg((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasWorkingFaceWidth() {
    bool retVal = global::Module1.tbh((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe double getSlopeFactor() {
    double retVal = global::Module1.tbj((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasSlopeFactor() {
    bool retVal = global::Module1.tbk((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe int getBottomElev() {
    // getBottomElev returns an int from Module1.tbm, while getBottomElevPtr wraps a different
    // call's pointer in NGfc2String; nothing here ties the two together.
    int retVal = global::Module1.tbm((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasBottomElev() {
    bool retVal = global::Module1.tbn((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2String getBottomElevPtr() {
    NGfc2String retVal = new NGfc2String(global::Module1.tbo((Gfc2PitEarth*)m_pEntity), false);
    return retVal;
  }
  public unsafe int getTopElev() {
    int retVal = global::Module1.tbq((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasTopElev() {
    bool retVal = global::Module1.tbr((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2String getTopElevPtr() {
    NGfc2String retVal = new NGfc2String(global::Module1.tbs((Gfc2PitEarth*)m_pEntity), false);
    return retVal;
  }
  public unsafe int getEdgeInfosCount() {
    int retVal = global::Module1.tbt((Gfc2PitEarth*)m_pEntity);
    return retVal;
  }
  public unsafe void clearEdgeInfos() {
    global::Module1.tbu((Gfc2PitEarth*)m_pEntity);
  }
  public unsafe int getEdgeInfos(int nIndex) {
    // nIndex is passed straight to Module1.tbw with no check against getEdgeInfosCount, so keeping
    // it in range is up to the caller.
    int retVal = global::Module1.tbw((Gfc2PitEarth*)m_pEntity, nIndex);
    return retVal;
  }
  public unsafe NGfc2SlopeFactorEdgeInfo getEdgeInfosPtr(int nIndex) {
    // Like the other Ptr getters, this builds a fresh NGfc2SlopeFactorEdgeInfo with bOwner false
    // on every call, for the same unchecked nIndex.
    NGfc2SlopeFactorEdgeInfo retVal = new NGfc2SlopeFactorEdgeInfo(global::Module1.tbx((Gfc2PitEarth*)m_pEntity, nIndex), false);
    return retVal;
  }
}
