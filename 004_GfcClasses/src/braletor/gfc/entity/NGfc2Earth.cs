/*
 * Base wrapper for earth entities, adding nothing beyond the entity constructor.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2Earth : NGfc2Entity
	{
		public NGfc2Earth(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
	}
}
