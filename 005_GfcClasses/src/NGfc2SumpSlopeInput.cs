// ReSharper disable once CheckNamespace

public class NGfc2SumpSlopeInput : braletor.objectbufnet.Entity {
  /// <summary>
  /// Derives directly from braletor.objectbufnet.Entity and adds no members.
  /// </summary>
  public unsafe NGfc2SumpSlopeInput(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }
}
