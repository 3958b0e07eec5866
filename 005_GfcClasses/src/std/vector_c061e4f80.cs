/*
 * Gives a fixed 24-byte native layout a managed name. Assignment between two instances and taking
 * an instance's address both go through GfcClasses by pointer.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std {
[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct vector_c061e4f80 {
	long _Mypair;
	[SpecialName]
	public unsafe static void op_Assign(vector_c061e4f80* s, vector_c061e4f80* t) {
		GfcClasses.vector_c061e4f80_Assign(s, t);
	}
	[SpecialName]
	public unsafe static void op_AddressOf(vector_c061e4f80* s) {
		GfcClasses.vector_c061e4f80_AddressOf(s);
	}
}
}
