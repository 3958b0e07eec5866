/*
 * Wraps a native Gfc2SolidShape and exposes its body and an indexed list of edge data through
 * Module1.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2SolidShape : NGfc2Shape3d
{
	public unsafe NGfc2SolidShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe int getBody()
	{
		return Module1.qkz((Gfc2SolidShape*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBody()
	{
		return Module1.qla((Gfc2SolidShape*)m_pEntity);
	}

	public unsafe NGfc2Body getBodyPtr()
	{
		// Always constructs the base NGfc2Body with bOwner false, so the result is never an
		// NGfc2CuboidBody instance.
		return new NGfc2Body((void*)Module1.qlb((Gfc2SolidShape*)m_pEntity), false);
	}

	public unsafe int getEdgeDatasCount()
	{
		return Module1.qlc((Gfc2SolidShape*)m_pEntity);
	}

	public unsafe void clearEdgeDatas()
	{
		Module1.qld((Gfc2SolidShape*)m_pEntity);
	}

	public unsafe int getEdgeDatas(int nIndex)
	{
		// nIndex is passed to Module1 unchanged. getEdgeDatasCount gives the number of entries.
		return Module1.qlf((Gfc2SolidShape*)m_pEntity, nIndex);
	}

	public unsafe NGfc2EdgeData getEdgeDatasPtr(int nIndex)
	{
		return new NGfc2EdgeData((void*)Module1.qlg((Gfc2SolidShape*)m_pEntity, nIndex), false);
	}
}
