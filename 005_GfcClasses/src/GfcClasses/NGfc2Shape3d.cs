/*
 * Middle layer between NGfc2Shape and NGfc2SolidShape that adds only a constructor.
 */
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2Shape3d : NGfc2Shape {

public unsafe NGfc2Shape3d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}
}
}
