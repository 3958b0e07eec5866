/*
 * Reads a Gfc2SimpleVertex through Module1: a point, a radius and an arc type. Each has a has
 * method that can be asked first, since the get methods do not call it themselves.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SimpleVertex:Entity
	{
		public unsafe NGfc2SimpleVertex(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe int getPoint()
		{
			int s=GfcClasses.Module1.ugp((GfcClasses.Gfc2SimpleVertex *)m_pEntity);
			return s;
		}
		public unsafe bool hasPoint()
		{
			bool s=GfcClasses.Module1.ugq((GfcClasses.Gfc2SimpleVertex *)m_pEntity);
			return s;
		}
		/// <summary>
		/// Returns a new NGfc2Vector2d around Module1's pointer, with the owner flag set to false.
		/// This is a separate call from the one that gives getPoint's int.
		/// </summary>
		public unsafe NGfc2Vector2d getPointPtr()
		{
			NGfc2Vector2d s=new NGfc2Vector2d(GfcClasses.Module1.ugr((GfcClasses.Gfc2SimpleVertex *)m_pEntity),false);
			return s;
		}
		public unsafe double getRadius()
		{
			double s=GfcClasses.Module1.ugt((GfcClasses.Gfc2SimpleVertex *)m_pEntity);
			return s;
		}
		public unsafe bool hasRadius()
		{
			bool s=GfcClasses.Module1.ugu((GfcClasses.Gfc2SimpleVertex *)m_pEntity);
			return s;
		}
		public unsafe Gfc2ArcType getArcType()
		{
			Gfc2ArcType s=GfcClasses.Module1.ugw((GfcClasses.Gfc2SimpleVertex *)m_pEntity);
			return s;
		}
		public unsafe bool hasArcType()
		{
			bool s=GfcClasses.Module1.ugx((GfcClasses.Gfc2SimpleVertex *)m_pEntity);
			return s;
		}

	}
}
