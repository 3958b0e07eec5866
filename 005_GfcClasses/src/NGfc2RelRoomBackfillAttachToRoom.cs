// ReSharper disable once CheckNamespace

public class NGfc2RelRoomBackfillAttachToRoom : NGfc2RelAttach {
  /// <summary>
  /// Adds no members beyond NGfc2RelAttach.
  /// </summary>
  public unsafe NGfc2RelRoomBackfillAttachToRoom(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }
}
