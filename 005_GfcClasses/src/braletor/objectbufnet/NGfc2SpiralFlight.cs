/*
 * Reads a Gfc2SpiralFlight, an NGfc2Flight subtype, through Module1. It gives width, internal
 * radius and spiral angle as doubles, plus a clockwise flag and a bottom elevation. Only the
 * bottom elevation has a wrapper form, an NGfc2String.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SpiralFlight:NGfc2Flight
	{
		public unsafe NGfc2SpiralFlight(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe double getWidth()
		{
			double s=GfcClasses.Module1.ujt((GfcClasses.Gfc2SpiralFlight *)m_pEntity);
			return s;
		}
		public unsafe bool hasWidth()
		{
			bool s=GfcClasses.Module1.uju((GfcClasses.Gfc2SpiralFlight *)m_pEntity);
			return s;
		}
		public unsafe double getInternalRadius()
		{
			double s=GfcClasses.Module1.ujw((GfcClasses.Gfc2SpiralFlight *)m_pEntity);
			return s;
		}
		public unsafe bool hasInternalRadius()
		{
			bool s=GfcClasses.Module1.ujx((GfcClasses.Gfc2SpiralFlight *)m_pEntity);
			return s;
		}
		public unsafe double getSpiralAngle()
		{
			double s=GfcClasses.Module1.ujz((GfcClasses.Gfc2SpiralFlight *)m_pEntity);
			return s;
		}
		public unsafe bool hasSpiralAngle()
		{
			bool s=GfcClasses.Module1.uka((GfcClasses.Gfc2SpiralFlight *)m_pEntity);
			return s;
		}
		/// <summary>
		/// getClockwise and hasClockwise are separate Module1 calls, so a false from getClockwise
		/// alone says nothing about what hasClockwise returns.
		/// </summary>
		public unsafe bool getClockwise()
		{
			bool s=GfcClasses.Module1.ukc((GfcClasses.Gfc2SpiralFlight *)m_pEntity);
			return s;
		}
		public unsafe bool hasClockwise()
		{
			bool s=GfcClasses.Module1.ukd((GfcClasses.Gfc2SpiralFlight *)m_pEntity);
			return s;
		}
		public unsafe int getBottomElev()
		{
			int s=GfcClasses.Module1.ukf((GfcClasses.Gfc2SpiralFlight *)m_pEntity);
			return s;
		}
		public unsafe bool hasBottomElev()
		{
			bool s=GfcClasses.Module1.ukg((GfcClasses.Gfc2SpiralFlight *)m_pEntity);
			return s;
		}
		/// <summary>
		/// Wraps Module1's result in a new NGfc2String on each call, with the owner flag set to
		/// false.
		/// </summary>
		public unsafe NGfc2String getBottomElevPtr()
		{
			NGfc2String s=new NGfc2String(GfcClasses.Module1.ukh((GfcClasses.Gfc2SpiralFlight *)m_pEntity),false);
			return s;
		}

	}
}
