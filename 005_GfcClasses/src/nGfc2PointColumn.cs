/*
 * Wraps a native Gfc2PointColumn on NGfc2Column. It exposes Section, TopElev and BottomElev, each
 * as an int getter, a has method and a Ptr getter returning a new NGfc2Section or NGfc2String.
 * Every member casts m_pEntity to Gfc2PointColumn* and returns one Module1 call's result
 * unchanged.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PointColumn : NGfc2Column {
  public unsafe NGfc2PointColumn(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe int getSection() {
    // No getter here checks its has partner; that is left to the caller.
    int retVal = global::Module1.tgd((Gfc2PointColumn*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasSection() {
    bool retVal = global::Module1.tge((Gfc2PointColumn*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Section getSectionPtr() {
    // Each call creates a separate NGfc2Section with bOwner false.
    NGfc2Section retVal = new NGfc2Section(global::Module1.tgf((Gfc2PointColumn*)m_pEntity), false);
    return retVal;
  }
  public unsafe int getTopElev() {
    int retVal = global::Module1.tgh((Gfc2PointColumn*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasTopElev() {
    bool retVal = global::Module1.tgi((Gfc2PointColumn*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2String getTopElevPtr() {
    // TopElev and BottomElev each build a new NGfc2String with bOwner false on every call.
    NGfc2String retVal = new NGfc2String(global::Module1.tgj((Gfc2PointColumn*)m_pEntity), false);
    return retVal;
  }
  public unsafe int getBottomElev() {
    int retVal = global::Module1.tgl((Gfc2PointColumn*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasBottomElev() {
    bool retVal = global::Module1.tgm((Gfc2PointColumn*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2String getBottomElevPtr() {
    // The bottom-elevation wrapper comes from Module1.tgn, which is separate from the int that
    // getBottomElev returns.
    NGfc2String retVal = new NGfc2String(global::Module1.tgn((Gfc2PointColumn*)m_pEntity), false);
    return retVal;
  }
}
