/*
 * Exposes the bottom width of the native entity held in m_pEntity. The width comes back as a
 * double from Module1.qyw, and Module1.qyx gives a separate presence check that is marshalled as a
 * one-byte bool.
 */
using System.Runtime.InteropServices;
using braletor.gfc.entity;

public class NGfc2SumpWideSlopeInput : NGfc2SumpSlopeInput
{
  public unsafe NGfc2SumpWideSlopeInput(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  public unsafe double getBottomWide()
	{
		return Module1.qyw((Gfc2SumpWideSlopeInput*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasBottomWide()
  	{
		return Module1.qyx((Gfc2SumpWideSlopeInput*)m_pEntity);
	}
}
