/*
 * Gives a native curtain-wall entity pointer its own type, adding only a constructor.
 */
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2CurtainWall : NGfc2Entity {

public unsafe NGfc2CurtainWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}
}
}
