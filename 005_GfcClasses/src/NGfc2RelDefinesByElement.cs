// ReSharper disable once CheckNamespace

public class NGfc2RelDefinesByElement : NGfc2RelDefines {
  /// <summary>
  /// Forwards both arguments to NGfc2RelDefines, so the related-objects accessors remain usable on
  /// this type.
  /// </summary>
  public unsafe NGfc2RelDefinesByElement(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native int unchanged and does not check hasRelatingElement.
  /// </summary>
  public unsafe int getRelatingElement() {
    var result = Module1.Gfc2RelDefinesByElement_getRelatingElement((Gfc2RelDefinesByElement*)m_pEntity);
    return result;
  }

  public unsafe bool hasRelatingElement() {
    var result = Module1.Gfc2RelDefinesByElement_hasRelatingElement((Gfc2RelDefinesByElement*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Returns the relating element as an NGfc2Entity wrapper rather than an int. The wrapper is
  /// created anew on each call with bOwner false.
  /// </summary>
  public unsafe NGfc2Entity getRelatingElementPtr() {
    var result = new NGfc2Entity((void*)Module1.Gfc2RelDefinesByElement_getRelatingElementPtr((Gfc2RelDefinesByElement*)m_pEntity), false);
    return result;
  }
}
