/*
 * Wraps a native Gfc2Plane on top of NGfc2Surface. It exposes Pos, DirU and DirV, whose Ptr
 * getters return NGfc2Vector3d, and RangeU and RangeV, whose Ptr getters return NGfc2Intervald.
 * Each field has an int getter, a has method and a Ptr getter, and each is a single Module1 call
 * on m_pEntity cast to Gfc2Plane*. Nothing is cached, so every call reaches native code again.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2Plane : NGfc2Surface {
  public unsafe NGfc2Plane(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe int getPos() {
    // The int here and the vector from getPosPtr come from different Module1 functions, and
    // neither method checks hasPos.
    int retVal = global::Module1.tcz((Gfc2Plane*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasPos() {
    bool retVal = global::Module1.tda((Gfc2Plane*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Vector3d getPosPtr() {
    // Every call makes a new NGfc2Vector3d with bOwner false, so wrappers from repeated calls are
    // distinct objects.
    NGfc2Vector3d retVal = new NGfc2Vector3d(global::Module1.tdb((Gfc2Plane*)m_pEntity), false);
    return retVal;
  }
  public unsafe int getDirU() {
    int retVal = global::Module1.tdd((Gfc2Plane*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasDirU() {
    bool retVal = global::Module1.tde((Gfc2Plane*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Vector3d getDirUPtr() {
    // DirU and DirV follow the same pattern as Pos, each through its own Module1 function.
    NGfc2Vector3d retVal = new NGfc2Vector3d(global::Module1.tdf((Gfc2Plane*)m_pEntity), false);
    return retVal;
  }
  public unsafe int getDirV() {
    int retVal = global::Module1.tdh((Gfc2Plane*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasDirV() {
    bool retVal = global::Module1.tdi((Gfc2Plane*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Vector3d getDirVPtr() {
    NGfc2Vector3d retVal = new NGfc2Vector3d(global::Module1.tdj((Gfc2Plane*)m_pEntity), false);
    return retVal;
  }
  public unsafe int getRangeU() {
    int retVal = global::Module1.tdl((Gfc2Plane*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasRangeU() {
    bool retVal = global::Module1.tdm((Gfc2Plane*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Intervald getRangeUPtr() {
    // Range getters wrap the returned pointer in a new NGfc2Intervald with bOwner false on every
    // call.
    NGfc2Intervald retVal = new NGfc2Intervald(global::Module1.tdn((Gfc2Plane*)m_pEntity), false);
    return retVal;
  }
  public unsafe int getRangeV() {
    int retVal = global::Module1.tdp((Gfc2Plane*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasRangeV() {
    bool retVal = global::Module1.tdq((Gfc2Plane*)m_pEntity);
    return retVal;
  }
  public unsafe NGfc2Intervald getRangeVPtr() {
    NGfc2Intervald retVal = new NGfc2Intervald(global::Module1.tdr((Gfc2Plane*)m_pEntity), false);
    return retVal;
  }
}
