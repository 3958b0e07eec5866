/*
 * Constructor only; pEntity and bOwner pass unchanged to NGfc2Entity.
 */
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2ColumnBase : NGfc2Entity
	{
	public unsafe NGfc2ColumnBase(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}
	
	}
}
