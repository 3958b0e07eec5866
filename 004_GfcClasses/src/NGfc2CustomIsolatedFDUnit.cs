/*
 * Extends NGfc2IsolatedFDUnit with a single double-valued height, read from the native
 * Gfc2CustomIsolatedFDUnit and paired with a one-byte bool has-check. All inherited accessors stay
 * available.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2CustomIsolatedFDUnit : NGfc2IsolatedFDUnit
{
	public unsafe NGfc2CustomIsolatedFDUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe double getHeight()
	{
		return Module1.jhg((Gfc2CustomIsolatedFDUnit*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHeight()
	{
		return Module1.jhh((Gfc2CustomIsolatedFDUnit*)m_pEntity);
	}
}
