/*
 * Reads the fields of a Gfc2SinCurve2d, an NGfc2Curve2d subtype, with one Module1 call per
 * accessor. Pos and DirX come back as NGfc2Vector2d wrappers and Range as an NGfc2Intervald. A and
 * B come back as doubles, and ClockSign as an int with no wrapper form. Each field has a has
 * method, and the get methods return whatever Module1 gives without consulting it.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SinCurve2d:NGfc2Curve2d
	{
		public unsafe NGfc2SinCurve2d(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe int getPos()
		{
			int s=GfcClasses.Module1.uha((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasPos()
		{
			bool s=GfcClasses.Module1.uhb((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe NGfc2Vector2d getPosPtr()
		{
			// Every call builds a new wrapper with the owner flag set to false, so two calls give
			// two distinct managed objects.
			NGfc2Vector2d s=new NGfc2Vector2d(GfcClasses.Module1.uhc((GfcClasses.Gfc2SinCurve2d *)m_pEntity),false);
			return s;
		}
		public unsafe int getDirX()
		{
			int s=GfcClasses.Module1.uhe((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasDirX()
		{
			bool s=GfcClasses.Module1.uhf((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe NGfc2Vector2d getDirXPtr()
		{
			NGfc2Vector2d s=new NGfc2Vector2d(GfcClasses.Module1.uhg((GfcClasses.Gfc2SinCurve2d *)m_pEntity),false);
			return s;
		}
		/// <summary>
		/// A and B are returned as plain doubles straight from Module1, with no scaling or
		/// conversion in this class.
		/// </summary>
		public unsafe double getA()
		{
			double s=GfcClasses.Module1.uhi((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasA()
		{
			bool s=GfcClasses.Module1.uhj((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe double getB()
		{
			double s=GfcClasses.Module1.uhl((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasB()
		{
			bool s=GfcClasses.Module1.uhm((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe int getRange()
		{
			int s=GfcClasses.Module1.uho((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasRange()
		{
			bool s=GfcClasses.Module1.uhp((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe NGfc2Intervald getRangePtr()
		{
			NGfc2Intervald s=new NGfc2Intervald(GfcClasses.Module1.uhq((GfcClasses.Gfc2SinCurve2d *)m_pEntity),false);
			return s;
		}
		/// <summary>
		/// Unlike Pos, DirX and Range, ClockSign has no Ptr form.
		/// </summary>
		public unsafe int getClockSign()
		{
			int s=GfcClasses.Module1.uhs((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}
		public unsafe bool hasClockSign()
		{
			bool s=GfcClasses.Module1.uht((GfcClasses.Gfc2SinCurve2d *)m_pEntity);
			return s;
		}

	}
}
