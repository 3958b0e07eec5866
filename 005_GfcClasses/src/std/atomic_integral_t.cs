/*
 * Mirrors a native 24-byte layout so managed code can hold it by pointer. Assignment and
 * address-of are forwarded to GfcClasses functions that take those pointers.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std {
[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct atomic_integral_t {
	long _Storage;
	[SpecialName]
	public unsafe static void op_Assign(atomic_integral_t* s, atomic_integral_t* t) {
		GfcClasses.atomic_integral_t_Assign(s, t);
	}
	[SpecialName]
	public unsafe static void op_AddressOf(atomic_integral_t* s) {
		GfcClasses.atomic_integral_t_AddressOf(s);
	}
}
}
