// ReSharper disable once CheckNamespace

public class NGfc2SectionlPile : NGfc2Pile {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2Pile. pEntity must point to a native Gfc2SectionlPile,
  /// since every accessor casts m_pEntity to it with no check.
  /// </summary>
  public unsafe NGfc2SectionlPile(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native int as is. The section object is reached through getSectionPtr, and none of
  /// the getters here checks its has-method.
  /// </summary>
  public unsafe int getSection() {
    var result = Module1.Gfc2SectionlPile_getSection((Gfc2SectionlPile*)m_pEntity);
    return result;
  }

  public unsafe bool hasSection() {
    var result = Module1.Gfc2SectionlPile_hasSection((Gfc2SectionlPile*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Each call makes a new NGfc2Section with bOwner false around the returned pointer.
  /// </summary>
  public unsafe NGfc2Section getSectionPtr() {
    var result = new NGfc2Section((void*)Module1.Gfc2SectionlPile_getSectionPtr((Gfc2SectionlPile*)m_pEntity), false);
    return result;
  }

  /// <summary>
  /// Returns the native double unchanged. Use hasHeight to know whether a height is set.
  /// </summary>
  public unsafe double getHeight() {
    var result = Module1.Gfc2SectionlPile_getHeight((Gfc2SectionlPile*)m_pEntity);
    return result;
  }

  public unsafe bool hasHeight() {
    var result = Module1.Gfc2SectionlPile_hasHeight((Gfc2SectionlPile*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Returns an int, while getTopElevPtr exposes the same field as an NGfc2String.
  /// </summary>
  public unsafe int getTopElev() {
    var result = Module1.Gfc2SectionlPile_getTopElev((Gfc2SectionlPile*)m_pEntity);
    return result;
  }

  public unsafe bool hasTopElev() {
    var result = Module1.Gfc2SectionlPile_hasTopElev((Gfc2SectionlPile*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Wraps the returned pointer in a fresh non-owning NGfc2String on every call.
  /// </summary>
  public unsafe NGfc2String getTopElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2SectionlPile_getTopElevPtr((Gfc2SectionlPile*)m_pEntity), false);
    return result;
  }
}
