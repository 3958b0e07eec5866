/*
 * Reads a native point column's variant section through Module1 calls on the cast m_pEntity. It
 * comes as an int, as a one-byte has-check, and as a fresh NGfc2Section wrapper that does not own
 * its pointer.
 */
using System.Runtime.InteropServices;

public class NGfc2VariantSectionPointColumn : NGfc2PointColumn
{
  public unsafe NGfc2VariantSectionPointColumn(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  public unsafe int getVariantSection()
	{
		return Module1.rhs((Gfc2VariantSectionPointColumn*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasVariantSection()
  	{
		return Module1.rht((Gfc2VariantSectionPointColumn*)m_pEntity);
	}
  public unsafe NGfc2Section getVariantSectionPtr()
	{
		return new NGfc2Section((void*)Module1.rhu((Gfc2VariantSectionPointColumn*)m_pEntity), false);
	}
}
