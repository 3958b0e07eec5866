/*
 * Wraps a native Gfc2CuboidBody as an NGfc2Body. Its coordinate and its dimension are each exposed
 * as an int getter, a has-check and a Ptr method.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2CuboidBody : NGfc2Body
{
	public unsafe NGfc2CuboidBody(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe int getCoordinate()
	{
		return Module1.jga((Gfc2CuboidBody*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasCoordinate()
	{
		return Module1.jgb((Gfc2CuboidBody*)m_pEntity);
	}

	public unsafe NGfc2Coordinates3d getCoordinatePtr()
	{
		// Returns a new NGfc2Coordinates3d wrapper with bOwner false. getDimensionPtr does the
		// same with NGfc2Vector3d.
		return new NGfc2Coordinates3d((void*)Module1.jgc((Gfc2CuboidBody*)m_pEntity), false);
	}

	public unsafe int getDimension()
	{
		return Module1.jge((Gfc2CuboidBody*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDimension()
	{
		return Module1.jgf((Gfc2CuboidBody*)m_pEntity);
	}

	public unsafe NGfc2Vector3d getDimensionPtr()
	{
		return new NGfc2Vector3d((void*)Module1.jgg((Gfc2CuboidBody*)m_pEntity), false);
	}
}
