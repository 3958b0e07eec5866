/*
 * Base for NGfc2DitchEarth that adds only a constructor over a native earth entity.
 */
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2Earth : NGfc2Entity {

public unsafe NGfc2Earth(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}
}
}
