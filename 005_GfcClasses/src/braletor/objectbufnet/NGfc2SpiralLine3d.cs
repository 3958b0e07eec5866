/*
 * Reads a Gfc2SpiralLine3d, an NGfc2Curve3d subtype, through Module1. It has the same fields as
 * NGfc2SpiralLine2d plus a height coefficient. Coord comes back as NGfc2Coordinates3d rather than
 * the 2d type, and Range as NGfc2Intervald. The radius, height coefficient and radius coefficient
 * are doubles and ClockSign is an int. Each field has a has method that the get methods do not
 * call.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SpiralLine3d:NGfc2Curve3d
	{
		public unsafe NGfc2SpiralLine3d(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe int getCoord()
		{
			int s=GfcClasses.Module1.ulc((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		public unsafe bool hasCoord()
		{
			bool s=GfcClasses.Module1.uld((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		/// <summary>
		/// Each call wraps the pointer from Module1 in a new NGfc2Coordinates3d, with the owner
		/// flag set to false.
		/// </summary>
		public unsafe NGfc2Coordinates3d getCoordPtr()
		{
			NGfc2Coordinates3d s=new NGfc2Coordinates3d(GfcClasses.Module1.ule((GfcClasses.Gfc2SpiralLine3d *)m_pEntity),false);
			return s;
		}
		public unsafe double getRadius()
		{
			double s=GfcClasses.Module1.ulg((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		public unsafe bool hasRadius()
		{
			bool s=GfcClasses.Module1.ulh((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		public unsafe int getRange()
		{
			int s=GfcClasses.Module1.ulj((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		public unsafe bool hasRange()
		{
			bool s=GfcClasses.Module1.ulk((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		public unsafe NGfc2Intervald getRangePtr()
		{
			NGfc2Intervald s=new NGfc2Intervald(GfcClasses.Module1.ull((GfcClasses.Gfc2SpiralLine3d *)m_pEntity),false);
			return s;
		}
		public unsafe int getClockSign()
		{
			int s=GfcClasses.Module1.uln((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		public unsafe bool hasClockSign()
		{
			bool s=GfcClasses.Module1.ulo((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		/// <summary>
		/// The height coefficient is the member this class has beyond NGfc2SpiralLine2d. Like the
		/// other fields, it is read with a single Module1 call.
		/// </summary>
		public unsafe double getHeightCoef()
		{
			double s=GfcClasses.Module1.ulq((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		public unsafe bool hasHeightCoef()
		{
			bool s=GfcClasses.Module1.ulr((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		public unsafe double getRadiusCoef()
		{
			double s=GfcClasses.Module1.ult((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}
		public unsafe bool hasRadiusCoef()
		{
			bool s=GfcClasses.Module1.ulu((GfcClasses.Gfc2SpiralLine3d *)m_pEntity);
			return s;
		}

	}
}
