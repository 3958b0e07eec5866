/*
 * Reads the ID and Params values of a native Gfc2BuildParams held in m_pEntity, each with a has
 * check. getParamsPtr wraps the pointer that Module1.plh returns in a new NGfc2String, passing
 * false as bOwner.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2BuildParams : Entity
	{
	public unsafe NGfc2BuildParams(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getID()
		{
	 
		
		
 		Int32 r = Module1.plc((Gfc2BuildParams*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasID()
		{
	 
		
		
 		bool r = Module1.pld((Gfc2BuildParams*)m_pEntity);
 	 
		return r;
		}

	public  unsafe Int32 getParams()
		{
	 
		
		
 		Int32 r = Module1.plf((Gfc2BuildParams*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasParams()
		{
	 
		
		
 		bool r = Module1.plg((Gfc2BuildParams*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getParamsPtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.plh((Gfc2BuildParams*)m_pEntity), false);
 	 
		return r;
		}
	
	}
}
