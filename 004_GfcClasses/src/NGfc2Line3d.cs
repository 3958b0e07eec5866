/*
 * Wraps a native line entity, inherited through NGfc2Curve3d, and reads its start and end points.
 * Each point has an int getter, a has check and a Ptr getter. All of them cast m_pEntity to
 * Gfc2Line3d* and call Module1, and the Ptr form returns an NGfc2Vector3d built with bOwner false.
 */
using System.Runtime.InteropServices;

public class NGfc2Line3d
    : NGfc2Curve3d
{
    public unsafe NGfc2Line3d(void* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	public unsafe int getStartPt()
	{
		return Module1.mku((Gfc2Line3d*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasStartPt()
	{
		return Module1.mkv((Gfc2Line3d*)m_pEntity);
	}
	public unsafe NGfc2Vector3d getStartPtPtr()
	{
		return new NGfc2Vector3d((void*)Module1.mkw((Gfc2Line3d*)m_pEntity), false);
	}
	public unsafe int getEndPt()
	{
		return Module1.mky((Gfc2Line3d*)m_pEntity);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool hasEndPt()
	{
		return Module1.mkz((Gfc2Line3d*)m_pEntity);
	}
	public unsafe NGfc2Vector3d getEndPtPtr()
	{
		return new NGfc2Vector3d((void*)Module1.mla((Gfc2Line3d*)m_pEntity), false);
	}
}
