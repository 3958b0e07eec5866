/*
 * Extends the pile cap unit wrapper with a height, read as a double with a has check from the
 * native entity through Module1.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2CustomPileCapUnit : NGfc2PileCapUnit
	{
		public NGfc2CustomPileCapUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

		public double getHeight()
		{
			return Module1.jjs((Gfc2CustomPileCapUnit*)m_pEntity);
		}

		public bool hasHeight()
		{
			return Module1.jjt((Gfc2CustomPileCapUnit*)m_pEntity);
		}
	}
}
