/*
 * Wraps two native entities that share most of their fields, plus one subclass that adds no
 * fields, reading every field through Module1 on the pointer in m_pEntity. The depth, working face
 * width and slope factor fields come back as doubles by value. The section, elevation and material
 * fields come as an int getter, a has check and a Ptr getter that returns a non-owning wrapper.
 * Both main classes also hold an indexed list of edge infos, read with a count and an index and
 * cleared with a single call, all acting directly on the native list.
 */
using braletor.objectbufnet;
using braletor.gfc.entity;


public class NGfc2PitEarth : NGfc2Earth {
  public unsafe NGfc2PitEarth (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe double getDepth() {
    return Module1.oik((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe bool hasDepth() {
    return Module1.oil((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe int getSection() {
    return Module1.oin((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe bool hasSection() {
    return Module1.oio((Gfc2PitEarth*)(m_pEntity));
  }
  /// <summary>
  /// The section is wrapped as the base NGfc2Section type. A new non-owning wrapper is made on
  /// every call.
  /// </summary>
  public unsafe NGfc2Section getSectionPtr() {
    return new NGfc2Section(Module1.oip((Gfc2PitEarth*)(m_pEntity)), false);
  }
  public unsafe double getWorkingFaceWidth() {
    return Module1.oir((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe bool hasWorkingFaceWidth() {
    return Module1.ois((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe double getSlopeFactor() {
    return Module1.oiu((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe bool hasSlopeFactor() {
    return Module1.oiv((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe int getBottomElev() {
    return Module1.oix((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe bool hasBottomElev() {
    return Module1.oiy((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe NGfc2String getBottomElevPtr() {
    return new NGfc2String(Module1.oiz((Gfc2PitEarth*)(m_pEntity)), false);
  }
  public unsafe int getTopElev() {
    return Module1.ojb((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe bool hasTopElev() {
    return Module1.ojc((Gfc2PitEarth*)(m_pEntity));
  }
  public unsafe NGfc2String getTopElevPtr() {
    return new NGfc2String(Module1.ojd((Gfc2PitEarth*)(m_pEntity)), false);
  }
  /// <summary>
  /// Returns the size the native side reports for the edge info list. This sets the bound for the
  /// index methods below.
  /// </summary>
  public unsafe int getEdgeInfosCount() {
    return Module1.oje((Gfc2PitEarth*)(m_pEntity));
  }
  /// <summary>
  /// Calls the native clear for the edge info list. Re-read getEdgeInfosCount afterwards rather
  /// than reusing an earlier count or index.
  /// </summary>
  public unsafe void clearEdgeInfos() {
    Module1.ojf((Gfc2PitEarth*)(m_pEntity));
  }
  /// <summary>
  /// nIndex goes straight to the native call, with no range check in this method.
  /// </summary>
  public unsafe int getEdgeInfos(int nIndex) {
    return Module1.ojh((Gfc2PitEarth*)(m_pEntity), nIndex);
  }
  /// <summary>
  /// Wraps the item at nIndex without owning it. With a count of 3, the indices to pass are 0, 1
  /// and 2.
  /// </summary>
  public unsafe NGfc2SlopeFactorEdgeInfo getEdgeInfosPtr(int nIndex) {
    return new NGfc2SlopeFactorEdgeInfo(Module1.oji((Gfc2PitEarth*)(m_pEntity), nIndex), false);
  }
}
public class NGfc2PitEarthBackfill : NGfc2EarthBackfill {
  public unsafe NGfc2PitEarthBackfill (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getSection() {
    return Module1.ojl((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe bool hasSection() {
    return Module1.ojm((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe NGfc2Section getSectionPtr() {
    return new NGfc2Section(Module1.ojn((Gfc2PitEarthBackfill*)(m_pEntity)), false);
  }
  public unsafe double getWorkingFaceWidth() {
    return Module1.ojp((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe bool hasWorkingFaceWidth() {
    return Module1.ojq((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe double getSlopeFactor() {
    return Module1.ojs((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe bool hasSlopeFactor() {
    return Module1.ojt((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe int getBottomElev() {
    return Module1.ojv((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe bool hasBottomElev() {
    return Module1.ojw((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe NGfc2String getBottomElevPtr() {
    return new NGfc2String(Module1.ojx((Gfc2PitEarthBackfill*)(m_pEntity)), false);
  }
  public unsafe int getTopElev() {
    return Module1.ojz((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe bool hasTopElev() {
    return Module1.oka((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe NGfc2String getTopElevPtr() {
    return new NGfc2String(Module1.okb((Gfc2PitEarthBackfill*)(m_pEntity)), false);
  }
  /// <summary>
  /// Material is available only on the backfill class, as an int, has and Ptr group whose object is
  /// an NGfc2String.
  /// </summary>
  public unsafe int getMaterial() {
    return Module1.okd((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe bool hasMaterial() {
    return Module1.oke((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe NGfc2String getMaterialPtr() {
    return new NGfc2String(Module1.okf((Gfc2PitEarthBackfill*)(m_pEntity)), false);
  }
  public unsafe int getEdgeInfosCount() {
    return Module1.okg((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  /// <summary>
  /// Acts on this entity's own native edge info list, in the same way as the clear call on the pit
  /// earth class.
  /// </summary>
  public unsafe void clearEdgeInfos() {
    Module1.okh((Gfc2PitEarthBackfill*)(m_pEntity));
  }
  public unsafe int getEdgeInfos(int nIndex) {
    return Module1.okj((Gfc2PitEarthBackfill*)(m_pEntity), nIndex);
  }
  /// <summary>
  /// The same indexing rule as on the pit earth class applies: keep nIndex below getEdgeInfosCount.
  /// </summary>
  public unsafe NGfc2SlopeFactorEdgeInfo getEdgeInfosPtr(int nIndex) {
    return new NGfc2SlopeFactorEdgeInfo(Module1.okk((Gfc2PitEarthBackfill*)(m_pEntity), nIndex), false);
  }
}
/// <summary>
/// Adds nothing to NGfc2EarthBackfillUnit apart from the pointer constructor.
/// </summary>
public class NGfc2PitEarthBackfillUnit : NGfc2EarthBackfillUnit {
  public unsafe NGfc2PitEarthBackfillUnit (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
}
