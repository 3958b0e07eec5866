/*
 * Base wrapper for slab holes, adding nothing beyond the entity constructor.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2SlabHole : NGfc2Entity
	{
		public NGfc2SlabHole(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
	}
}
