/*
 * Extends NGfc2Balcony with an insert point read from a native Gfc2CompositeBalcony: an Int32
 * getter, a has check, and a Ptr getter that returns a new NGfc2Vector2d with false as bOwner.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2CompositeBalcony : NGfc2Balcony
	{
	public unsafe NGfc2CompositeBalcony(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getInsertPt()
		{
	 
		
		
 		Int32 r = Module1.pqe((Gfc2CompositeBalcony*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasInsertPt()
		{
	 
		
		
 		bool r = Module1.pqf((Gfc2CompositeBalcony*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2Vector2d getInsertPtPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.pqg((Gfc2CompositeBalcony*)m_pEntity), false);
 	 
		return r;
		}
	
	}
}
