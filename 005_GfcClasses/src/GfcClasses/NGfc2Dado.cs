/*
 * Gives a native dado entity pointer its own type, adding only a constructor.
 */
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2Dado : NGfc2Entity {

public unsafe NGfc2Dado(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}
}
}
