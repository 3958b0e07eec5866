/*
 * Constructor only; pEntity and bOwner pass unchanged to NGfc2Entity; NGfc2CompositeSwingWin
 * derives from it.
 */
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2SwingWin : NGfc2Entity
	{
	public unsafe NGfc2SwingWin(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}
	
	}
}
