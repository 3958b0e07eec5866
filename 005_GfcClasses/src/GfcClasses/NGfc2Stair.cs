/*
 * Constructor only; pEntity and bOwner pass unchanged to NGfc2Entity; NGfc2CompositeStair derives
 * from it.
 */
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2Stair : NGfc2Entity
	{
	public unsafe NGfc2Stair(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}
	
	}
}
