/*
 * Wraps a native Gfc2CircleAssitAxis pointer held in m_pEntity. It reads the center as an Int32, a
 * has flag, or a new NGfc2Vector2d wrapper, and the radius as a double with a has flag. Each
 * method makes a single Module1 call.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2CircleAssitAxis : NGfc2AssitAxis
	{
	public unsafe NGfc2CircleAssitAxis(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getCenter()
		{
	 
		
		
 		Int32 r = Module1.ppd((Gfc2CircleAssitAxis*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasCenter()
		{
	 
		
		
 		bool r = Module1.ppe((Gfc2CircleAssitAxis*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2Vector2d getCenterPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.ppf((Gfc2CircleAssitAxis*)m_pEntity), false);
 	 
		return r;
		}

	public  unsafe double getRadius()
		{
	 
		
		
 		double r = Module1.pph((Gfc2CircleAssitAxis*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasRadius()
		{
	 
		
		
 		bool r = Module1.ppi((Gfc2CircleAssitAxis*)m_pEntity);
 	 
		return r;
		}
	
	}
}
