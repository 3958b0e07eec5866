// ReSharper disable once CheckNamespace

public class NGfc2RelHungCeilingAttachToRoom : NGfc2RelAttach {
  /// <summary>
  /// Forwards pEntity and bOwner unchanged. This type adds only the above-floor height pair.
  /// </summary>
  public unsafe NGfc2RelHungCeilingAttachToRoom(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native double without checking hasAboveFloorHeight. Callers use that method to
  /// tell an unset value apart.
  /// </summary>
  public unsafe double getAboveFloorHeight() {
    var result = Module1.Gfc2RelHungCeilingAttachToRoom_getAboveFloorHeight((Gfc2RelHungCeilingAttachToRoom*)m_pEntity);
    return result;
  }

  public unsafe bool hasAboveFloorHeight() {
    var result = Module1.Gfc2RelHungCeilingAttachToRoom_hasAboveFloorHeight((Gfc2RelHungCeilingAttachToRoom*)m_pEntity);
    return result;
  }
}
