/*
 * Exposes the loops of a Gfc2SimplePolygon as a counted, indexed list. Its elements come back as
 * NGfc2SimpleLoop wrappers, which in turn lead to NGfc2SimpleVertex elements.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SimplePolygon:NGfc2Polygon
	{
		public unsafe NGfc2SimplePolygon(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe int getLoopsCount()
		{
			int s=GfcClasses.Module1.ugi((GfcClasses.Gfc2SimplePolygon *)m_pEntity);
			return s;
		}
		public unsafe void clearLoops()
		{
			GfcClasses.Module1.ugj((GfcClasses.Gfc2SimplePolygon *)m_pEntity);
		}
		/// <summary>
		/// nIndex is passed to Module1 as given, and this wrapper does no range check.
		/// </summary>
		public unsafe int getLoops(int  nIndex)
		{
			int s=GfcClasses.Module1.ugl((GfcClasses.Gfc2SimplePolygon *)m_pEntity,nIndex);
			return s;
		}
		public unsafe NGfc2SimpleLoop getLoopsPtr(int  nIndex)
		{
			NGfc2SimpleLoop s=new NGfc2SimpleLoop(GfcClasses.Module1.ugm((GfcClasses.Gfc2SimplePolygon *)m_pEntity,nIndex),false);
			return s;
		}

	}
}
