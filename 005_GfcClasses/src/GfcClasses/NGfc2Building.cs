/*
 * Constructor only; pEntity and bOwner pass unchanged to NGfc2Object.
 */
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2Building : NGfc2Object
	{
	public unsafe NGfc2Building(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}
	
	}
}
