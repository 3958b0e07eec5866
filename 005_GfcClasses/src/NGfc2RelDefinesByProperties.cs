// ReSharper disable once CheckNamespace

public class NGfc2RelDefinesByProperties : NGfc2RelDefines {
  /// <summary>
  /// Forwards both arguments to NGfc2RelDefines. Accessors here cast m_pEntity to
  /// Gfc2RelDefinesByProperties*.
  /// </summary>
  public unsafe NGfc2RelDefinesByProperties(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native int as is, without first checking hasRelatingPropertySet.
  /// </summary>
  public unsafe int getRelatingPropertySet() {
    var result = Module1.Gfc2RelDefinesByProperties_getRelatingPropertySet((Gfc2RelDefinesByProperties*)m_pEntity);
    return result;
  }

  public unsafe bool hasRelatingPropertySet() {
    var result = Module1.Gfc2RelDefinesByProperties_hasRelatingPropertySet((Gfc2RelDefinesByProperties*)m_pEntity);
    return result;
  }

  /// <summary>
  /// A new NGfc2PropertySet wrapper with bOwner false is made on every call. Nothing is cached on
  /// this object.
  /// </summary>
  public unsafe NGfc2PropertySet getRelatingPropertySetPtr() {
    var result = new NGfc2PropertySet((void*)Module1.Gfc2RelDefinesByProperties_getRelatingPropertySetPtr((Gfc2RelDefinesByProperties*)m_pEntity), false);
    return result;
  }
}
