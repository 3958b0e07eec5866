// ReSharper disable once CheckNamespace

public class NGfc2RelDadoAttachToRoom : NGfc2RelAttach {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2RelAttach unchanged. pEntity must point to a native
  /// Gfc2RelDadoAttachToRoom, because every accessor below casts m_pEntity to that type with no
  /// check.
  /// </summary>
  public unsafe NGfc2RelDadoAttachToRoom(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the double from the native getter without consulting hasHeight. A caller that must
  /// tell a missing height from a real one calls hasHeight first.
  /// </summary>
  public unsafe double getHeight() {
    var result = Module1.Gfc2RelDadoAttachToRoom_getHeight((Gfc2RelDadoAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasHeight() {
    var result = Module1.Gfc2RelDadoAttachToRoom_hasHeight((Gfc2RelDadoAttachToRoom*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Returns the native int as is. The same position is reachable as an NGfc2String through
  /// getStartPtBottomElevPtr.
  /// </summary>
  public unsafe int getStartPtBottomElev() {
    var result = Module1.Gfc2RelDadoAttachToRoom_getStartPtBottomElev((Gfc2RelDadoAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasStartPtBottomElev() {
    var result = Module1.Gfc2RelDadoAttachToRoom_hasStartPtBottomElev((Gfc2RelDadoAttachToRoom*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Each call builds a new NGfc2String around the returned pointer and passes false for bOwner, so
  /// the wrapper is not flagged as owning it. getEndPtBottomElevPtr follows the same pattern.
  /// </summary>
  public unsafe NGfc2String getStartPtBottomElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelDadoAttachToRoom_getStartPtBottomElevPtr((Gfc2RelDadoAttachToRoom*)m_pEntity), false);
    return result;
  }

  public unsafe int getEndPtBottomElev() {
    var result = Module1.Gfc2RelDadoAttachToRoom_getEndPtBottomElev((Gfc2RelDadoAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasEndPtBottomElev() {
    var result = Module1.Gfc2RelDadoAttachToRoom_hasEndPtBottomElev((Gfc2RelDadoAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe NGfc2String getEndPtBottomElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelDadoAttachToRoom_getEndPtBottomElevPtr((Gfc2RelDadoAttachToRoom*)m_pEntity), false);
    return result;
  }
}
