/*
 * Wraps a native Gfc2PointAlcove on NGfc2Alcove. It exposes Section as an int and as a new
 * NGfc2Section wrapper, plus Depth and AboveFloorHeight as doubles, each with a has method. Every
 * member is one Module1 call on m_pEntity cast to Gfc2PointAlcove*.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PointAlcove : NGfc2Alcove {
  public unsafe NGfc2PointAlcove(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe int getSection() {
    int retVal = global::Module1.teu((Gfc2PointAlcove*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasSection() {
    bool retVal = global::Module1.tev((Gfc2PointAlcove*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Section getSectionPtr() {
    // A new NGfc2Section is created with bOwner false on every call.
    NGfc2Section retVal = new NGfc2Section(global::Module1.tew((Gfc2PointAlcove*)m_pEntity), false);
    return retVal;
  }
  public unsafe double getDepth() {
    // The getter returns the raw double and does not consult hasDepth.
    double retVal = global::Module1.tey((Gfc2PointAlcove*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasDepth() {
    bool retVal = global::Module1.tez((Gfc2PointAlcove*)m_pEntity);
    return retVal;
  }
  public unsafe double getAboveFloorHeight() {
    double retVal = global::Module1.tfb((Gfc2PointAlcove*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasAboveFloorHeight() {
    bool retVal = global::Module1.tfc((Gfc2PointAlcove*)m_pEntity);
    return retVal;
  }
}
