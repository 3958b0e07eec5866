/*
 * Reads a native sweep entity's profile, 3D spine and reference vector by casting m_pEntity and
 * calling Module1 functions. Each part has an int getter, a has-check and a Ptr getter that
 * returns a typed wrapper. These are independent native calls, and none of them caches a result.
 */
using System.Runtime.InteropServices;

public class NGfc2Sweep : NGfc2Surface
{
  public unsafe NGfc2Sweep(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  public unsafe int getProfile()
	{
		return Module1.qzb((Gfc2Sweep*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasProfile()
  	{
		return Module1.qzc((Gfc2Sweep*)m_pEntity);
	}
  public unsafe NGfc2Curve2d getProfilePtr()
	{
		// Passes false as the owner flag, so the new NGfc2Curve2d does not own the pointer from
		// Module1.qzd. Every call builds a fresh wrapper.
		return new NGfc2Curve2d((void*)Module1.qzd((Gfc2Sweep*)m_pEntity), false);
	}
  public unsafe int getSpine3d()
	{
		return Module1.qzf((Gfc2Sweep*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSpine3d()
  	{
		return Module1.qzg((Gfc2Sweep*)m_pEntity);
	}
  public unsafe NGfc2Curve3d getSpine3dPtr()
	{
		return new NGfc2Curve3d((void*)Module1.qzh((Gfc2Sweep*)m_pEntity), false);
	}
  public unsafe int getReferenceVector()
	{
		return Module1.qzj((Gfc2Sweep*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasReferenceVector()
  	{
		return Module1.qzk((Gfc2Sweep*)m_pEntity);
	}
  public unsafe NGfc2Vector3d getReferenceVectorPtr()
	{
		return new NGfc2Vector3d((void*)Module1.qzl((Gfc2Sweep*)m_pEntity), false);
	}
}
