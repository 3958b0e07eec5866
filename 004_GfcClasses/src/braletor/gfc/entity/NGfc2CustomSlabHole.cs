/*
 * Subclass of the slab hole wrapper that adds no accessors of its own.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2CustomSlabHole : NGfc2SlabHole
	{
		public NGfc2CustomSlabHole(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
	}
}
