// ReSharper disable once CheckNamespace

public class NGfc2RidgeLineEdgeInfo : NGfc2EdgeInfo {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2EdgeInfo. Accessors cast m_pEntity to
  /// Gfc2RidgeLineEdgeInfo*.
  /// </summary>
  public unsafe NGfc2RidgeLineEdgeInfo(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// The flag value and its presence come from separate native calls. Use hasIsSetRidgeLine to know
  /// whether the value was set.
  /// </summary>
  public unsafe bool getIsSetRidgeLine() {
    var result = Module1.Gfc2RidgeLineEdgeInfo_getIsSetRidgeLine((Gfc2RidgeLineEdgeInfo*)m_pEntity);
    return result;
  }

  public unsafe bool hasIsSetRidgeLine() {
    var result = Module1.Gfc2RidgeLineEdgeInfo_hasIsSetRidgeLine((Gfc2RidgeLineEdgeInfo*)m_pEntity);
    return result;
  }
}
