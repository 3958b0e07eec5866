/*
 * Constructor only; pEntity and bOwner pass unchanged to NGfc2Entity.
 */
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2Coping : NGfc2Entity
	{
	public unsafe NGfc2Coping(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}
	
	}
}
