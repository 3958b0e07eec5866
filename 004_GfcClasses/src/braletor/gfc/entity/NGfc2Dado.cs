/*
 * Exposes a native Gfc2Dado's inner/outer flag by casting Module1's int to NGfc2InnerOuterFlag. C#
 * enum casts keep undefined numbers unchanged, so callers see exactly what Module1 returns.
 */
using GfcClasses;
namespace braletor.gfc.entity
{
	public unsafe class NGfc2Dado : NGfc2Entity
	{
		public NGfc2Dado(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

		public NGfc2InnerOuterFlag getInnerOuterFlag()
		{
			return (NGfc2InnerOuterFlag)Module1.jlj((Gfc2Dado*)m_pEntity);
		}

		public bool hasInnerOuterFlag()
		{
			return Module1.jlk((Gfc2Dado*)m_pEntity);
		}
	}
}
