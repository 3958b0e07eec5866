// ReSharper disable once CheckNamespace

public class NGfc2RelNests : NGfc2RelDecomposes {
  /// <summary>
  /// Adds no members beyond its base.
  /// </summary>
  public unsafe NGfc2RelNests(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }
}
