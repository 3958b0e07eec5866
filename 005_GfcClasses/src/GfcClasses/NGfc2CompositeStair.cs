/*
 * Extends NGfc2Stair with an insert point read from a native Gfc2CompositeStair: an Int32 getter,
 * a has check, and a Ptr getter that returns a new NGfc2Vector2d with false as bOwner.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2CompositeStair : NGfc2Stair
	{
	public unsafe NGfc2CompositeStair(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getInsertPt()
		{
	 
		
		
 		Int32 r = Module1.pqo((Gfc2CompositeStair*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasInsertPt()
		{
	 
		
		
 		bool r = Module1.pqp((Gfc2CompositeStair*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2Vector2d getInsertPtPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.pqq((Gfc2CompositeStair*)m_pEntity), false);
 	 
		return r;
		}
	
	}
}
