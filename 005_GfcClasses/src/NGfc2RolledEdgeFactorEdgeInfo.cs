// ReSharper disable once CheckNamespace

public class NGfc2RolledEdgeFactorEdgeInfo : NGfc2EdgeInfo {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2EdgeInfo. Accessors cast m_pEntity to
  /// Gfc2RolledEdgeFactorEdgeInfo*.
  /// </summary>
  public unsafe NGfc2RolledEdgeFactorEdgeInfo(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native double as is. Whether a factor is present is reported only by
  /// hasRolledEdgeFactor.
  /// </summary>
  public unsafe double getRolledEdgeFactor() {
    var result = Module1.Gfc2RolledEdgeFactorEdgeInfo_getRolledEdgeFactor((Gfc2RolledEdgeFactorEdgeInfo*)m_pEntity);
    return result;
  }

  public unsafe bool hasRolledEdgeFactor() {
    var result = Module1.Gfc2RolledEdgeFactorEdgeInfo_hasRolledEdgeFactor((Gfc2RolledEdgeFactorEdgeInfo*)m_pEntity);
    return result;
  }
}
