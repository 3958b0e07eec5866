/*
 * Reads a native torus's coordinates, radius, clock sign, V range and curve through Module1 calls
 * on the cast m_pEntity. The class has no setters, and its one constructor wraps an existing
 * pointer. Coordinates, range and curve also have Ptr getters, which build wrappers with the owner
 * flag false.
 */
using System.Runtime.InteropServices;

public class NGfc2Torus : NGfc2Surface
{
  public unsafe NGfc2Torus(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  public unsafe int getCoord()
	{
		return Module1.rdr((Gfc2Torus*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasCoord()
  	{
		return Module1.rds((Gfc2Torus*)m_pEntity);
	}
  public unsafe NGfc2Coordinates3d getCoordPtr()
	{
		return new NGfc2Coordinates3d((void*)Module1.rdt((Gfc2Torus*)m_pEntity), false);
	}
  /// <summary>
  /// The radius is read directly as a double, so there is no Ptr getter for it, and hasRadius is a
  /// separate native call that reports presence.
  /// </summary>
  public unsafe double getRadius()
	{
		return Module1.rdv((Gfc2Torus*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasRadius()
  	{
		return Module1.rdw((Gfc2Torus*)m_pEntity);
	}
  /// <summary>
  /// The clock sign is a plain int with a has-check and no wrapper form.
  /// </summary>
  public unsafe int getClockSign()
	{
		return Module1.rdy((Gfc2Torus*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClockSign()
  	{
		return Module1.rdz((Gfc2Torus*)m_pEntity);
	}
  public unsafe int getRangeV()
	{
		return Module1.reb((Gfc2Torus*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasRangeV()
  	{
		return Module1.rec((Gfc2Torus*)m_pEntity);
	}
  public unsafe NGfc2Intervald getRangeVPtr()
	{
		return new NGfc2Intervald((void*)Module1.red((Gfc2Torus*)m_pEntity), false);
	}
  public unsafe int getCurve()
	{
		return Module1.reg((Gfc2Torus*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasCurve()
  	{
		return Module1.reh((Gfc2Torus*)m_pEntity);
	}
  public unsafe NGfc2Curve2d getCurvePtr()
	{
		return new NGfc2Curve2d((void*)Module1.rei((Gfc2Torus*)m_pEntity), false);
	}
}
