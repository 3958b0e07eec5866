/*
 * Wraps an entity pointer as an NGfc2Entity subtype with no members of its own.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SiteLeveling:NGfc2Entity
	{
		public unsafe NGfc2SiteLeveling(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
	}
}
