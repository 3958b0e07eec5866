// ReSharper disable once CheckNamespace

public class NGfc2SectionPileCapUnit : NGfc2PileCapUnit {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2PileCapUnit. Accessors cast m_pEntity to
  /// Gfc2SectionPileCapUnit*.
  /// </summary>
  public unsafe NGfc2SectionPileCapUnit(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native int as is, without checking hasSection. The section object comes from
  /// getSectionPtr.
  /// </summary>
  public unsafe int getSection() {
    var result = Module1.Gfc2SectionPileCapUnit_getSection((Gfc2SectionPileCapUnit*)m_pEntity);
    return result;
  }

  public unsafe bool hasSection() {
    var result = Module1.Gfc2SectionPileCapUnit_hasSection((Gfc2SectionPileCapUnit*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Builds a new NGfc2Section wrapper with bOwner false on every call.
  /// </summary>
  public unsafe NGfc2Section getSectionPtr() {
    var result = new NGfc2Section((void*)Module1.Gfc2SectionPileCapUnit_getSectionPtr((Gfc2SectionPileCapUnit*)m_pEntity), false);
    return result;
  }

  /// <summary>
  /// Returns the native double without consulting hasHeight.
  /// </summary>
  public unsafe double getHeight() {
    var result = Module1.Gfc2SectionPileCapUnit_getHeight((Gfc2SectionPileCapUnit*)m_pEntity);
    return result;
  }

  public unsafe bool hasHeight() {
    var result = Module1.Gfc2SectionPileCapUnit_hasHeight((Gfc2SectionPileCapUnit*)m_pEntity);
    return result;
  }
}
