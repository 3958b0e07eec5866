// ReSharper disable once CheckNamespace

public class NGfc2RelDefines : NGfc2RelationShip {
  /// <summary>
  /// Passes pEntity and bOwner through to NGfc2RelationShip. The accessors cast m_pEntity to
  /// Gfc2RelDefines*, and the subclasses below inherit them.
  /// </summary>
  public unsafe NGfc2RelDefines(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  public unsafe int getRelatedObjectsCount() {
    var result = Module1.Gfc2RelDefines_getRelatedObjectsCount((Gfc2RelDefines*)m_pEntity);
    return result;
  }

  public unsafe void clearRelatedObjects() {
    Module1.Gfc2RelDefines_clearRelatedObjects((Gfc2RelDefines*)m_pEntity);
  }

  /// <summary>
  /// nIndex goes to native code as given, with no range check on the managed side. The count comes
  /// from getRelatedObjectsCount.
  /// </summary>
  public unsafe int getRelatedObjects(int nIndex) {
    var result = Module1.Gfc2RelDefines_getRelatedObjects((Gfc2RelDefines*)m_pEntity, nIndex);
    return result;
  }

  /// <summary>
  /// Wraps the returned pointer in a new NGfc2Object with bOwner false on every call.
  /// </summary>
  public unsafe NGfc2Object getRelatedObjectsPtr(int nIndex) {
    var result = new NGfc2Object((void*)Module1.Gfc2RelDefines_getRelatedObjectsPtr((Gfc2RelDefines*)m_pEntity, nIndex), false);
    return result;
  }
}
