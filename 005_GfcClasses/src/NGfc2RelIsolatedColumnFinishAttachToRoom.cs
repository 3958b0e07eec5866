// ReSharper disable once CheckNamespace

public class NGfc2RelIsolatedColumnFinishAttachToRoom : NGfc2RelAttach {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2RelAttach. Every accessor casts m_pEntity to
  /// Gfc2RelIsolatedColumnFinishAttachToRoom*, so pEntity must point to that type.
  /// </summary>
  public unsafe NGfc2RelIsolatedColumnFinishAttachToRoom(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native int as is. The top and bottom fields each have an int getter, a has-check
  /// and an NGfc2String getter, and none of the getters consults its has-check.
  /// </summary>
  public unsafe int getTopElev() {
    var result = Module1.Gfc2RelIsolatedColumnFinishAttachToRoom_getTopElev((Gfc2RelIsolatedColumnFinishAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasTopElev() {
    var result = Module1.Gfc2RelIsolatedColumnFinishAttachToRoom_hasTopElev((Gfc2RelIsolatedColumnFinishAttachToRoom*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Each call makes a new NGfc2String wrapper with bOwner false around the returned pointer.
  /// </summary>
  public unsafe NGfc2String getTopElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelIsolatedColumnFinishAttachToRoom_getTopElevPtr((Gfc2RelIsolatedColumnFinishAttachToRoom*)m_pEntity), false);
    return result;
  }

  /// <summary>
  /// The bottom counterpart of getTopElev. It reads a separate native field, so top and bottom can
  /// be set independently.
  /// </summary>
  public unsafe int getBottomElev() {
    var result = Module1.Gfc2RelIsolatedColumnFinishAttachToRoom_getBottomElev((Gfc2RelIsolatedColumnFinishAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasBottomElev() {
    var result = Module1.Gfc2RelIsolatedColumnFinishAttachToRoom_hasBottomElev((Gfc2RelIsolatedColumnFinishAttachToRoom*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Like getTopElevPtr, this makes a fresh non-owning NGfc2String on each call.
  /// </summary>
  public unsafe NGfc2String getBottomElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelIsolatedColumnFinishAttachToRoom_getBottomElevPtr((Gfc2RelIsolatedColumnFinishAttachToRoom*)m_pEntity), false);
    return result;
  }
}
