// ReSharper disable once CheckNamespace

public class NGfc2SectionLineShape : NGfc2CustomLineShape {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2CustomLineShape. pEntity must point to a native
  /// Gfc2SectionLineShape, because every accessor casts m_pEntity to it with no check.
  /// </summary>
  public unsafe NGfc2SectionLineShape(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native int as is. The polygon object itself comes from getPolyPtr. No getter in
  /// this class checks its has-method first.
  /// </summary>
  public unsafe int getPoly() {
    var result = Module1.Gfc2SectionLineShape_getPoly((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  public unsafe bool hasPoly() {
    var result = Module1.Gfc2SectionLineShape_hasPoly((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Makes a new NGfc2Polygon with bOwner false on every call. Two calls give distinct wrapper
  /// objects over the returned pointer.
  /// </summary>
  public unsafe NGfc2Polygon getPolyPtr() {
    var result = new NGfc2Polygon((void*)Module1.Gfc2SectionLineShape_getPolyPtr((Gfc2SectionLineShape*)m_pEntity), false);
    return result;
  }

  public unsafe int getBaseInsertPt() {
    var result = Module1.Gfc2SectionLineShape_getBaseInsertPt((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  public unsafe bool hasBaseInsertPt() {
    var result = Module1.Gfc2SectionLineShape_hasBaseInsertPt((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Wraps the base insert point in a fresh non-owning NGfc2Vector2d per call, the same pattern as
  /// getPolyPtr.
  /// </summary>
  public unsafe NGfc2Vector2d getBaseInsertPtPtr() {
    var result = new NGfc2Vector2d((void*)Module1.Gfc2SectionLineShape_getBaseInsertPtPtr((Gfc2SectionLineShape*)m_pEntity), false);
    return result;
  }

  /// <summary>
  /// Returns the native double unchanged. Whether an angle is set is reported only by hasAngle.
  /// </summary>
  public unsafe double getAngle() {
    var result = Module1.Gfc2SectionLineShape_getAngle((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  public unsafe bool hasAngle() {
    var result = Module1.Gfc2SectionLineShape_hasAngle((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  /// <summary>
  /// A false result alone does not tell an unset flag from a false one. hasMirrorFlag reports
  /// presence separately.
  /// </summary>
  public unsafe bool getMirrorFlag() {
    var result = Module1.Gfc2SectionLineShape_getMirrorFlag((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  public unsafe bool hasMirrorFlag() {
    var result = Module1.Gfc2SectionLineShape_hasMirrorFlag((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  public unsafe int getArcInfo() {
    var result = Module1.Gfc2SectionLineShape_getArcInfo((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  public unsafe bool hasArcInfo() {
    var result = Module1.Gfc2SectionLineShape_hasArcInfo((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Each call creates a new NGfc2BaseLineArcInfo with bOwner false around the returned pointer.
  /// </summary>
  public unsafe NGfc2BaseLineArcInfo getArcInfoPtr() {
    var result = new NGfc2BaseLineArcInfo((void*)Module1.Gfc2SectionLineShape_getArcInfoPtr((Gfc2SectionLineShape*)m_pEntity), false);
    return result;
  }

  /// <summary>
  /// Like getMirrorFlag, this returns the native bool. Its presence is checked through hasIsSpiral.
  /// </summary>
  public unsafe bool getIsSpiral() {
    var result = Module1.Gfc2SectionLineShape_getIsSpiral((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }

  public unsafe bool hasIsSpiral() {
    var result = Module1.Gfc2SectionLineShape_hasIsSpiral((Gfc2SectionLineShape*)m_pEntity);
    return result;
  }
}
