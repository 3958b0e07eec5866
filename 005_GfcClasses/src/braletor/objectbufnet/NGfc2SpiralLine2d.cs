/*
 * Reads a Gfc2SpiralLine2d, an NGfc2Curve2d subtype, through Module1. Coord and Range come back
 * both as ints and as wrappers, NGfc2Coordinates2d and NGfc2Intervald. The radius and radius
 * coefficient are doubles, and ClockSign is an int. Each field has a has method, and the get
 * methods read the field without consulting it.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SpiralLine2d:NGfc2Curve2d
	{
		public unsafe NGfc2SpiralLine2d(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe int getCoord()
		{
			int s=GfcClasses.Module1.ukk((GfcClasses.Gfc2SpiralLine2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasCoord()
		{
			bool s=GfcClasses.Module1.ukl((GfcClasses.Gfc2SpiralLine2d *)m_pEntity);
			return s;
		}
		/// <summary>
		/// A new NGfc2Coordinates2d is built on each call, with the owner flag set to false.
		/// NGfc2SpiralLine3d uses NGfc2Coordinates3d in the same place.
		/// </summary>
		public unsafe NGfc2Coordinates2d getCoordPtr()
		{
			NGfc2Coordinates2d s=new NGfc2Coordinates2d(GfcClasses.Module1.ukm((GfcClasses.Gfc2SpiralLine2d *)m_pEntity),false);
			return s;
		}
		public unsafe double getRadius()
		{
			double s=GfcClasses.Module1.uko((GfcClasses.Gfc2SpiralLine2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasRadius()
		{
			bool s=GfcClasses.Module1.ukp((GfcClasses.Gfc2SpiralLine2d *)m_pEntity);
			return s;
		}
		public unsafe int getRange()
		{
			int s=GfcClasses.Module1.ukr((GfcClasses.Gfc2SpiralLine2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasRange()
		{
			bool s=GfcClasses.Module1.uks((GfcClasses.Gfc2SpiralLine2d *)m_pEntity);
			return s;
		}
		public unsafe NGfc2Intervald getRangePtr()
		{
			NGfc2Intervald s=new NGfc2Intervald(GfcClasses.Module1.ukt((GfcClasses.Gfc2SpiralLine2d *)m_pEntity),false);
			return s;
		}
		public unsafe int getClockSign()
		{
			int s=GfcClasses.Module1.ukv((GfcClasses.Gfc2SpiralLine2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasClockSign()
		{
			bool s=GfcClasses.Module1.ukw((GfcClasses.Gfc2SpiralLine2d *)m_pEntity);
			return s;
		}
		/// <summary>
		/// getRadiusCoef and getRadius are separate Module1 calls, and this class does not derive
		/// either value from the other.
		/// </summary>
		public unsafe double getRadiusCoef()
		{
			double s=GfcClasses.Module1.uky((GfcClasses.Gfc2SpiralLine2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasRadiusCoef()
		{
			bool s=GfcClasses.Module1.ukz((GfcClasses.Gfc2SpiralLine2d *)m_pEntity);
			return s;
		}

	}
}
