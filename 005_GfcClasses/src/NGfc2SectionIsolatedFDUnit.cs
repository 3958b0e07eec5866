// ReSharper disable once CheckNamespace

public class NGfc2SectionIsolatedFDUnit : NGfc2IsolatedFDUnit {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2IsolatedFDUnit. Accessors cast m_pEntity to
  /// Gfc2SectionIsolatedFDUnit*.
  /// </summary>
  public unsafe NGfc2SectionIsolatedFDUnit(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native int as is. The section object is available through getSectionPtr, and
  /// neither getter checks hasSection.
  /// </summary>
  public unsafe int getSection() {
    var result = Module1.Gfc2SectionIsolatedFDUnit_getSection((Gfc2SectionIsolatedFDUnit*)m_pEntity);
    return result;
  }

  public unsafe bool hasSection() {
    var result = Module1.Gfc2SectionIsolatedFDUnit_hasSection((Gfc2SectionIsolatedFDUnit*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Each call builds a new NGfc2Section wrapper with bOwner false around the returned pointer.
  /// </summary>
  public unsafe NGfc2Section getSectionPtr() {
    var result = new NGfc2Section((void*)Module1.Gfc2SectionIsolatedFDUnit_getSectionPtr((Gfc2SectionIsolatedFDUnit*)m_pEntity), false);
    return result;
  }

  /// <summary>
  /// Returns the native double without checking hasHeight.
  /// </summary>
  public unsafe double getHeight() {
    var result = Module1.Gfc2SectionIsolatedFDUnit_getHeight((Gfc2SectionIsolatedFDUnit*)m_pEntity);
    return result;
  }

  public unsafe bool hasHeight() {
    var result = Module1.Gfc2SectionIsolatedFDUnit_hasHeight((Gfc2SectionIsolatedFDUnit*)m_pEntity);
    return result;
  }
}
