/*
 * Reads one extra field of a native variable section line shape: an end polygon. It comes as an
 * int from Module1.rhn, as a one-byte has-check, and as an NGfc2Polygon wrapper built with the
 * owner flag false on each call.
 */
using System.Runtime.InteropServices;

public class NGfc2VariableSectionLineShape : NGfc2SectionLineShape
{
  public unsafe NGfc2VariableSectionLineShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  public unsafe int getEndPoly()
	{
		return Module1.rhn((Gfc2VariableSectionLineShape*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasEndPoly()
  	{
		return Module1.rho((Gfc2VariableSectionLineShape*)m_pEntity);
	}
  public unsafe NGfc2Polygon getEndPolyPtr()
	{
		return new NGfc2Polygon((void*)Module1.rhp((Gfc2VariableSectionLineShape*)m_pEntity), false);
	}
}
