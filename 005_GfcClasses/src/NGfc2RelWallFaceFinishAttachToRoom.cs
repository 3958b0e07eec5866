// ReSharper disable once CheckNamespace

public class NGfc2RelWallFaceFinishAttachToRoom : NGfc2RelAttach {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2RelAttach. Every accessor casts m_pEntity to
  /// Gfc2RelWallFaceFinishAttachToRoom*, so pEntity must point to that native type.
  /// </summary>
  public unsafe NGfc2RelWallFaceFinishAttachToRoom(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// This is the first of four fields (start top, start bottom, end top, end bottom), each exposed
  /// as an int getter, a has-check and an NGfc2String getter. None of the getters consults its
  /// has-check.
  /// </summary>
  public unsafe int getStartPtTopElev() {
    var result = Module1.Gfc2RelWallFaceFinishAttachToRoom_getStartPtTopElev((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasStartPtTopElev() {
    var result = Module1.Gfc2RelWallFaceFinishAttachToRoom_hasStartPtTopElev((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Wraps the returned pointer in a new NGfc2String with bOwner false. Every Ptr getter in this
  /// class does the same.
  /// </summary>
  public unsafe NGfc2String getStartPtTopElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelWallFaceFinishAttachToRoom_getStartPtTopElevPtr((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity), false);
    return result;
  }

  /// <summary>
  /// Reads a different native field from getStartPtTopElev. Top and bottom at the start point are
  /// separate values.
  /// </summary>
  public unsafe int getStartPtBottomElev() {
    var result = Module1.Gfc2RelWallFaceFinishAttachToRoom_getStartPtBottomElev((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasStartPtBottomElev() {
    var result = Module1.Gfc2RelWallFaceFinishAttachToRoom_hasStartPtBottomElev((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe NGfc2String getStartPtBottomElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelWallFaceFinishAttachToRoom_getStartPtBottomElevPtr((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity), false);
    return result;
  }

  /// <summary>
  /// The end-point counterpart of getStartPtTopElev. It returns the native int unchanged.
  /// </summary>
  public unsafe int getEndPtTopElev() {
    var result = Module1.Gfc2RelWallFaceFinishAttachToRoom_getEndPtTopElev((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasEndPtTopElev() {
    var result = Module1.Gfc2RelWallFaceFinishAttachToRoom_hasEndPtTopElev((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe NGfc2String getEndPtTopElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelWallFaceFinishAttachToRoom_getEndPtTopElevPtr((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity), false);
    return result;
  }

  /// <summary>
  /// Returns the end point's bottom value as the native int, without checking hasEndPtBottomElev.
  /// </summary>
  public unsafe int getEndPtBottomElev() {
    var result = Module1.Gfc2RelWallFaceFinishAttachToRoom_getEndPtBottomElev((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasEndPtBottomElev() {
    var result = Module1.Gfc2RelWallFaceFinishAttachToRoom_hasEndPtBottomElev((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Each call creates a fresh non-owning NGfc2String. Two calls give two distinct wrapper objects.
  /// </summary>
  public unsafe NGfc2String getEndPtBottomElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RelWallFaceFinishAttachToRoom_getEndPtBottomElevPtr((Gfc2RelWallFaceFinishAttachToRoom*)m_pEntity), false);
    return result;
  }
}
