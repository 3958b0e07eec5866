/*
 * Subclass of the sump wrapper that adds no accessors of its own.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2CustomSump : NGfc2Sump
	{
		public NGfc2CustomSump(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
	}
}
