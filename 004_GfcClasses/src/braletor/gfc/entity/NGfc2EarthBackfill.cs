/*
 * Gives indexed access to a native Gfc2EarthBackfill's layers through Module1. A layer comes back
 * either as an int value or as an NGfc2EarthBackfillUnit wrapper made with bOwner false, and the
 * layer list can be counted and cleared.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2EarthBackfill : NGfc2Entity
	{
		public NGfc2EarthBackfill(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

		public int getLayersCount()
		{
			return Module1.jpu((Gfc2EarthBackfill*)m_pEntity);
		}

		public void clearLayers()
		{
			Module1.jpv((Gfc2EarthBackfill*)m_pEntity);
		}

		/// <summary>
		/// nIndex goes to Module1 as given; this code does no range check against getLayersCount.
		/// </summary>
		public int getLayers(int nIndex)
		{
			return Module1.jpx((Gfc2EarthBackfill*)m_pEntity, nIndex);
		}
	
		public NGfc2EarthBackfillUnit getLayersPtr(int nIndex)
		{
			return new NGfc2EarthBackfillUnit(Module1.jpy((Gfc2EarthBackfill*)m_pEntity, nIndex), false);
		}

	}
}
