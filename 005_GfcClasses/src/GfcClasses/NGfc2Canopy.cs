using braletor.objectbufnet;
namespace GfcClasses 
{
/// <summary>
/// Adds no members; it gives native canopies their own wrapper class.
/// </summary>
public class NGfc2Canopy : NGfc2Entity
	{
	public unsafe NGfc2Canopy(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}
	
	}
}
