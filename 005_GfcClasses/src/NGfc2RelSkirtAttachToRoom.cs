// ReSharper disable once CheckNamespace

public class NGfc2RelSkirtAttachToRoom : NGfc2RelAttach {
  /// <summary>
  /// Forwards pEntity and bOwner unchanged. pEntity must point to a native
  /// Gfc2RelSkirtAttachToRoom, since every accessor casts m_pEntity to it with no check.
  /// </summary>
  public unsafe NGfc2RelSkirtAttachToRoom(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native double without consulting hasHeight. Callers that need to know whether a
  /// height is set call hasHeight first.
  /// </summary>
  public unsafe double getHeight() {
    var result = Module1.Gfc2RelSkirtAttachToRoom_getHeight((Gfc2RelSkirtAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasHeight() {
    var result = Module1.Gfc2RelSkirtAttachToRoom_hasHeight((Gfc2RelSkirtAttachToRoom*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Returns the native int as is. The same field is also reachable as an NGfc2String through
  /// getStartPtBottomElevPtr.
  /// </summary>
  public unsafe int getStartPtBottomElev() {
    var result = Module1.Gfc2RelSkirtAttachToRoom_getStartPtBottomElev((Gfc2RelSkirtAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasStartPtBottomElev() {
    var result = Module1.Gfc2RelSkirtAttachToRoom_hasStartPtBottomElev((Gfc2RelSkirtAttachToRoom*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Builds a new NGfc2String on each call and passes false for bOwner, so the wrapper is not
  /// flagged as owning the pointer.
  /// </summary>
  public unsafe NGfc2String getStartPtBottomElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelSkirtAttachToRoom_getStartPtBottomElevPtr((Gfc2RelSkirtAttachToRoom*)m_pEntity), false);
    return result;
  }

  public unsafe int getEndPtBottomElev() {
    var result = Module1.Gfc2RelSkirtAttachToRoom_getEndPtBottomElev((Gfc2RelSkirtAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasEndPtBottomElev() {
    var result = Module1.Gfc2RelSkirtAttachToRoom_hasEndPtBottomElev((Gfc2RelSkirtAttachToRoom*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Same pattern as the start-point variant. It gives a fresh non-owning NGfc2String per call.
  /// </summary>
  public unsafe NGfc2String getEndPtBottomElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelSkirtAttachToRoom_getEndPtBottomElevPtr((Gfc2RelSkirtAttachToRoom*)m_pEntity), false);
    return result;
  }
}
