// ReSharper disable once CheckNamespace

public class NGfc2RoomBackfill : NGfc2Entity {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2Entity. Accessors cast m_pEntity to Gfc2RoomBackfill*.
  /// </summary>
  public unsafe NGfc2RoomBackfill(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native double without checking hasThickness.
  /// </summary>
  public unsafe double getThickness() {
    var result = Module1.Gfc2RoomBackfill_getThickness((Gfc2RoomBackfill*)m_pEntity);
    return result;
  }

  public unsafe bool hasThickness() {
    var result = Module1.Gfc2RoomBackfill_hasThickness((Gfc2RoomBackfill*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Returns an int, while getTopElevPtr exposes the same field as an NGfc2String. Neither getter
  /// checks hasTopElev.
  /// </summary>
  public unsafe int getTopElev() {
    var result = Module1.Gfc2RoomBackfill_getTopElev((Gfc2RoomBackfill*)m_pEntity);
    return result;
  }

  public unsafe bool hasTopElev() {
    var result = Module1.Gfc2RoomBackfill_hasTopElev((Gfc2RoomBackfill*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Makes a new NGfc2String with bOwner false on every call.
  /// </summary>
  public unsafe NGfc2String getTopElevPtr() {
    var result = new NGfc2String((void*)Module1.Gfc2RoomBackfill_getTopElevPtr((Gfc2RoomBackfill*)m_pEntity), false);
    return result;
  }
}
