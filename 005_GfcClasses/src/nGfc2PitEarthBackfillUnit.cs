/*
 * Passes pEntity and bOwner to NGfc2EarthBackfillUnit and adds no members.
 */
using braletor.objectbufnet;
using braletor.objectbufnet.extension;

public class NGfc2PitEarthBackfillUnit : NGfc2EarthBackfillUnit {
  public unsafe NGfc2PitEarthBackfillUnit(void* pEntity, bool bOwner)
    : base(pEntity, bOwner) {
  }
}
