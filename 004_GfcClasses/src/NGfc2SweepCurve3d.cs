/*
 * Reads a native 3D sweep curve's spine, reference vector and a point from m_pEntity through
 * Module1 functions. Each one has an int getter, a one-byte has-check and a Ptr getter. The Ptr
 * getters build a new wrapper with the owner flag false on every call.
 */
using System.Runtime.InteropServices;

public class NGfc2SweepCurve3d : NGfc2Curve3d
{
  public unsafe NGfc2SweepCurve3d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  public unsafe int getSpine3d()
	{
		return Module1.qzo((Gfc2SweepCurve3d*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSpine3d()
  	{
		return Module1.qzp((Gfc2SweepCurve3d*)m_pEntity);
	}
  public unsafe NGfc2Curve3d getSpine3dPtr()
	{
		return new NGfc2Curve3d((void*)Module1.qzq((Gfc2SweepCurve3d*)m_pEntity), false);
	}
  public unsafe int getReferenceVector()
	{
		return Module1.qzs((Gfc2SweepCurve3d*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasReferenceVector()
  	{
		return Module1.qzt((Gfc2SweepCurve3d*)m_pEntity);
	}
  public unsafe NGfc2Vector3d getReferenceVectorPtr()
	{
		return new NGfc2Vector3d((void*)Module1.qzu((Gfc2SweepCurve3d*)m_pEntity), false);
	}
  public unsafe int getPoint()
	{
		return Module1.qzw((Gfc2SweepCurve3d*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasPoint()
  	{
		return Module1.qzx((Gfc2SweepCurve3d*)m_pEntity);
	}
  public unsafe NGfc2Vector2d getPointPtr()
	{
		// The point comes back as a 2D wrapper, NGfc2Vector2d, while the spine and the reference
		// vector are wrapped as 3D types.
		return new NGfc2Vector2d((void*)Module1.qzy((Gfc2SweepCurve3d*)m_pEntity), false);
	}
}
