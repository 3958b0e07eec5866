/*
 * Reads a native line-arc info entity through Module1, casting m_pEntity to Gfc2LineArcInfo* on
 * every call. Only BasePoint has a Ptr getter, which returns an NGfc2Vector2d built with bOwner
 * false. ArchHeight, HalfChordLength and Radius come back as doubles and DefineByRadius as a bool,
 * each paired with a has check. No setter or parameterless constructor is defined, so instances
 * only wrap pointers passed in with their bOwner flag.
 */
using System.Runtime.InteropServices;

public class NGfc2LineArcInfo
    : NGfc2BaseLineArcInfo
{
    public unsafe NGfc2LineArcInfo(void* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getBasePoint()
	{
		return Module1.mld((Gfc2LineArcInfo*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasBasePoint()
	{
		return Module1.mle((Gfc2LineArcInfo*)m_pEntity);
	}
	public unsafe NGfc2Vector2d getBasePointPtr()
	{
		return new NGfc2Vector2d((void*)Module1.mlf((Gfc2LineArcInfo*)m_pEntity), false);
	}
	public unsafe double getArchHeight()
	{
		return Module1.mlh((Gfc2LineArcInfo*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasArchHeight()
	{
		return Module1.mli((Gfc2LineArcInfo*)m_pEntity);
	}
	public unsafe double getHalfChordLength()
	{
		return Module1.mlk((Gfc2LineArcInfo*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasHalfChordLength()
	{
		return Module1.mll((Gfc2LineArcInfo*)m_pEntity);
	}
	public unsafe double getRadius()
	{
		return Module1.mln((Gfc2LineArcInfo*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasRadius()
	{
		return Module1.mlo((Gfc2LineArcInfo*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool getDefineByRadius()
	{
		return Module1.mlq((Gfc2LineArcInfo*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasDefineByRadius()
	{
		return Module1.mlr((Gfc2LineArcInfo*)m_pEntity);
	}
}
