// ReSharper disable once CheckNamespace

public class NGfc2RuledSurface : NGfc2Surface {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2Surface. pEntity must point to a native Gfc2RuledSurface,
  /// since every accessor casts m_pEntity to it with no check.
  /// </summary>
  public unsafe NGfc2RuledSurface(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native int as is. This is one of six has/get pairs here, and none of the getters
  /// checks its has-method.
  /// </summary>
  public unsafe int getApexIndex() {
    var result = Module1.Gfc2RuledSurface_getApexIndex((Gfc2RuledSurface*)m_pEntity);
    return result;
  }

  public unsafe bool hasApexIndex() {
    var result = Module1.Gfc2RuledSurface_hasApexIndex((Gfc2RuledSurface*)m_pEntity);
    return result;
  }

  /// <summary>
  /// The V range comes back as an int here and as an NGfc2Intervald from getRangeVPtr. The U range
  /// is exposed the same way below.
  /// </summary>
  public unsafe int getRangeV() {
    var result = Module1.Gfc2RuledSurface_getRangeV((Gfc2RuledSurface*)m_pEntity);
    return result;
  }

  public unsafe bool hasRangeV() {
    var result = Module1.Gfc2RuledSurface_hasRangeV((Gfc2RuledSurface*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Wraps the returned pointer in a new NGfc2Intervald with bOwner false on each call.
  /// </summary>
  public unsafe NGfc2Intervald getRangeVPtr() {
    var result = new NGfc2Intervald((void*)Module1.Gfc2RuledSurface_getRangeVPtr((Gfc2RuledSurface*)m_pEntity), false);
    return result;
  }

  public unsafe int getRangeU() {
    var result = Module1.Gfc2RuledSurface_getRangeU((Gfc2RuledSurface*)m_pEntity);
    return result;
  }

  public unsafe bool hasRangeU() {
    var result = Module1.Gfc2RuledSurface_hasRangeU((Gfc2RuledSurface*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Same as getRangeVPtr but for U. It gives a fresh non-owning wrapper per call.
  /// </summary>
  public unsafe NGfc2Intervald getRangeUPtr() {
    var result = new NGfc2Intervald((void*)Module1.Gfc2RuledSurface_getRangeUPtr((Gfc2RuledSurface*)m_pEntity), false);
    return result;
  }

  /// <summary>
  /// Returns the native int for the first directrix. The curve object itself comes from
  /// getDirectrix1Ptr.
  /// </summary>
  public unsafe int getDirectrix1() {
    var result = Module1.Gfc2RuledSurface_getDirectrix1((Gfc2RuledSurface*)m_pEntity);
    return result;
  }

  public unsafe bool hasDirectrix1() {
    var result = Module1.Gfc2RuledSurface_hasDirectrix1((Gfc2RuledSurface*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Creates a new NGfc2Curve3d with bOwner false around the first directrix pointer on every call.
  /// </summary>
  public unsafe NGfc2Curve3d getDirectrix1Ptr() {
    var result = new NGfc2Curve3d((void*)Module1.Gfc2RuledSurface_getDirectrix1Ptr((Gfc2RuledSurface*)m_pEntity), false);
    return result;
  }

  public unsafe int getDirectrix2() {
    var result = Module1.Gfc2RuledSurface_getDirectrix2((Gfc2RuledSurface*)m_pEntity);
    return result;
  }

  public unsafe bool hasDirectrix2() {
    var result = Module1.Gfc2RuledSurface_hasDirectrix2((Gfc2RuledSurface*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Mirrors getDirectrix1Ptr for the second directrix. It is a separate native field, so the two
  /// can differ or be set independently.
  /// </summary>
  public unsafe NGfc2Curve3d getDirectrix2Ptr() {
    var result = new NGfc2Curve3d((void*)Module1.Gfc2RuledSurface_getDirectrix2Ptr((Gfc2RuledSurface*)m_pEntity), false);
    return result;
  }
}
