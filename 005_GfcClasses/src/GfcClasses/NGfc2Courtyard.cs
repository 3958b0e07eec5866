/*
 * Constructor only; pEntity and bOwner pass unchanged to NGfc2Entity.
 */
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2Courtyard : NGfc2Entity
	{
	public unsafe NGfc2Courtyard(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}
	
	}
}
