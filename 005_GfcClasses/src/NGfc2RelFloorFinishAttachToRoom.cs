// ReSharper disable once CheckNamespace

public class NGfc2RelFloorFinishAttachToRoom : NGfc2RelAttach {
  /// <summary>
  /// Forwards pEntity and bOwner unchanged. pEntity must point to a native
  /// Gfc2RelFloorFinishAttachToRoom for the casts below to hold.
  /// </summary>
  public unsafe NGfc2RelFloorFinishAttachToRoom(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns an int, while getTopElevPtr returns the same field as an NGfc2String. Neither getter
  /// checks hasTopElev.
  /// </summary>
  public unsafe int getTopElev() {
    var result = Module1.Gfc2RelFloorFinishAttachToRoom_getTopElev((Gfc2RelFloorFinishAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasTopElev() {
    var result = Module1.Gfc2RelFloorFinishAttachToRoom_hasTopElev((Gfc2RelFloorFinishAttachToRoom*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Each call wraps the native pointer in a new NGfc2String with bOwner false.
  /// </summary>
  public unsafe NGfc2String getTopElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelFloorFinishAttachToRoom_getTopElevPtr((Gfc2RelFloorFinishAttachToRoom*)m_pEntity), false);
    return result;
  }
}
