/*
 * Wraps a native Gfc2PitEarthBackfill entity on top of NGfc2EarthBackfill. Every method casts
 * m_pEntity to Gfc2PitEarthBackfill* and returns the matching Module1 call's result unchanged.
 * Section, BottomElev and TopElev each pair an int getter with a Ptr getter that creates a new
 * wrapper on each call. EdgeInfos is reached by count, by index and through a Ptr getter, and it
 * can be emptied with clearEdgeInfos.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PitEarthBackfill : NGfc2EarthBackfill {
  /// <summary>
  /// Both arguments go unchanged to NGfc2EarthBackfill; this class adds no state, only forwarding
  /// methods.
  /// </summary>
  public unsafe NGfc2PitEarthBackfill(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe int getSection() {
    // The int from Module1.tca and the NGfc2Section from getSectionPtr come from separate native
    // calls.
    int retVal = global::Module1.tca((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasSection() {
    bool retVal = global::Module1.tcb((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Section getSectionPtr() {
    // false is passed as bOwner for the new NGfc2Section, and a new object is made each time.
    NGfc2Section retVal = new NGfc2Section(global::Module1.tcc((Gfc2PitEarthBackfill*)m_pEntity), false);
    return retVal;
  }
  public unsafe double getWorkingFaceWidth() {
    double retVal = global::Module1.tce((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasWorkingFaceWidth() {
    bool retVal = global::Module1.tcf((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe double getSlopeFactor() {
    // Returns the raw double without consulting hasSlopeFactor.
    double retVal = global::Module1.tch((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasSlopeFactor() {
    bool retVal = global::Module1.tci((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe int getBottomElev() {
    int retVal = global::Module1.tck((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasBottomElev() {
    bool retVal = global::Module1.tcl((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2String getBottomElevPtr() {
    NGfc2String retVal = new NGfc2String(global::Module1.tcm((Gfc2PitEarthBackfill*)m_pEntity), false);
    return retVal;
  }
  public unsafe int getTopElev() {
    int retVal = global::Module1.tco((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasTopElev() {
    bool retVal = global::Module1.tcp((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2String getTopElevPtr() {
    NGfc2String retVal = new NGfc2String(global::Module1.tcq((Gfc2PitEarthBackfill*)m_pEntity), false);
    return retVal;
  }
  public unsafe int getEdgeInfosCount() {
    int retVal = global::Module1.tcr((Gfc2PitEarthBackfill*)m_pEntity);
    return retVal;
  }
  public unsafe void clearEdgeInfos() {
    global::Module1.tcs((Gfc2PitEarthBackfill*)m_pEntity);
  }
  public unsafe int getEdgeInfos(int nIndex) {
    // nIndex is forwarded unchecked; the caller should keep it below getEdgeInfosCount.
    int retVal = global::Module1.tcu((Gfc2PitEarthBackfill*)m_pEntity, nIndex);
    return retVal;
  }
  public unsafe NGfc2SlopeFactorEdgeInfo getEdgeInfosPtr(int nIndex) {
    // Each call returns a new NGfc2SlopeFactorEdgeInfo built with bOwner false around the pointer
    // for nIndex.
    NGfc2SlopeFactorEdgeInfo retVal = new NGfc2SlopeFactorEdgeInfo(global::Module1.tcv((Gfc2PitEarthBackfill*)m_pEntity, nIndex), false);
    return retVal;
  }
}
