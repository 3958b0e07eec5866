/*
 * Extends NGfc2SwingWin with an insert point read from a native Gfc2CompositeSwingWin: an Int32
 * getter, a has check, and a Ptr getter that returns a new NGfc2Vector2d with false as bOwner.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2CompositeSwingWin : NGfc2SwingWin
	{
	public unsafe NGfc2CompositeSwingWin(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getInsertPt()
		{
	 
		
		
 		Int32 r = Module1.pqt((Gfc2CompositeSwingWin*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasInsertPt()
		{
	 
		
		
 		bool r = Module1.pqu((Gfc2CompositeSwingWin*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2Vector2d getInsertPtPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.pqv((Gfc2CompositeSwingWin*)m_pEntity), false);
 	 
		return r;
		}
	
	}
}
