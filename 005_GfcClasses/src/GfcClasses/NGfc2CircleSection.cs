/*
 * Reads the radius of a native Gfc2CircleSection held in m_pEntity as a double, with hasRadius as
 * the paired check; both are single Module1 calls.
 */
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2CircleSection : NGfc2Section
	{
	public unsafe NGfc2CircleSection(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe double getRadius()
		{
	 
		
		
 		double r = Module1.ppl((Gfc2CircleSection*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasRadius()
		{
	 
		
		
 		bool r = Module1.ppm((Gfc2CircleSection*)m_pEntity);
 	 
		return r;
		}
	
	}
}
