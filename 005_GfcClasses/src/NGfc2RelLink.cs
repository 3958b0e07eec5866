// ReSharper disable once CheckNamespace

public class NGfc2RelLink : NGfc2RelConnects {
  /// <summary>
  /// Forwards pEntity and bOwner to NGfc2RelConnects. Accessors cast m_pEntity to Gfc2RelLink*.
  /// </summary>
  public unsafe NGfc2RelLink(void* pEntity, bool bOwner)
      : base(pEntity, bOwner) {
  }

  /// <summary>
  /// Returns the native int for the previous object without checking hasPrevObject.
  /// </summary>
  public unsafe int getPrevObject() {
    var result = Module1.Gfc2RelLink_getPrevObject((Gfc2RelLink*)m_pEntity);
    return result;
  }

  public unsafe bool hasPrevObject() {
    var result = Module1.Gfc2RelLink_hasPrevObject((Gfc2RelLink*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Wraps the previous object's pointer in a new NGfc2Object with bOwner false on each call.
  /// </summary>
  public unsafe NGfc2Object getPrevObjectPtr() {
    var result = new NGfc2Object((void*)Module1.Gfc2RelLink_getPrevObjectPtr((Gfc2RelLink*)m_pEntity), false);
    return result;
  }

  public unsafe int getNextObject() {
    var result = Module1.Gfc2RelLink_getNextObject((Gfc2RelLink*)m_pEntity);
    return result;
  }

  public unsafe bool hasNextObject() {
    var result = Module1.Gfc2RelLink_hasNextObject((Gfc2RelLink*)m_pEntity);
    return result;
  }

  /// <summary>
  /// Mirrors getPrevObjectPtr for the next object. It gives a new, non-owning NGfc2Object per call.
  /// </summary>
  public unsafe NGfc2Object getNextObjectPtr() {
    var result = new NGfc2Object((void*)Module1.Gfc2RelLink_getNextObjectPtr((Gfc2RelLink*)m_pEntity), false);
    return result;
  }
}
