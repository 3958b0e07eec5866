/*
 * Reads one backfill layer's depth as a double, with a has check, from a native
 * Gfc2EarthBackfillUnit through Module1.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2EarthBackfillUnit : NGfc2Entity
	{
		public NGfc2EarthBackfillUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

		public double getDepth()
		{
			return Module1.jqb((Gfc2EarthBackfillUnit*)m_pEntity);
		}

		public bool hasDepth()
		{
			return Module1.jqc((Gfc2EarthBackfillUnit*)m_pEntity);
		}
	}
}
