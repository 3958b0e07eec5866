/*
 * Adds a Thickness getter and a has method to NGfc2AloneBeamFinish, each forwarding m_pEntity cast
 * to Gfc2PointAloneBeamFinish* to one Module1 function.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PointAloneBeamFinish : NGfc2AloneBeamFinish {
  public unsafe NGfc2PointAloneBeamFinish(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
  public unsafe double getThickness() {
    // The double comes back unchanged, with no hasThickness check.
    double retVal = global::Module1.tff((Gfc2PointAloneBeamFinish*)m_pEntity);
    return retVal;
  }
  public unsafe bool hasThickness() {
    bool retVal = global::Module1.tfg((Gfc2PointAloneBeamFinish*)m_pEntity);
    return retVal;
  }
}
