/*
 * Reads a Gfc2Sphere, an NGfc2Surface subtype, through Module1: a double radius, a coordinates
 * value and two ranges, U and V. Coords comes back as NGfc2Coordinates3d and each range as
 * NGfc2Intervald. Each of these is reached through a Ptr method that sits beside an int getter and
 * a has check.
 */
namespace braletor.objectbufnet
{
	public class NGfc2Sphere:NGfc2Surface
	{
		public unsafe NGfc2Sphere(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe double getRadius()
		{
			double s=GfcClasses.Module1.ujd((GfcClasses.Gfc2Sphere *)m_pEntity);
			return s;
		}
		public unsafe bool hasRadius()
		{
			bool s=GfcClasses.Module1.uje((GfcClasses.Gfc2Sphere *)m_pEntity);
			return s;
		}
		/// <summary>
		/// getCoords returns Module1's int, while getCoordsPtr is the form that yields an
		/// NGfc2Coordinates3d wrapper.
		/// </summary>
		public unsafe int getCoords()
		{
			int s=GfcClasses.Module1.ujg((GfcClasses.Gfc2Sphere *)m_pEntity);
			return s;
		}
		public unsafe bool hasCoords()
		{
			bool s=GfcClasses.Module1.ujh((GfcClasses.Gfc2Sphere *)m_pEntity);
			return s;
		}
		public unsafe NGfc2Coordinates3d getCoordsPtr()
		{
			NGfc2Coordinates3d s=new NGfc2Coordinates3d(GfcClasses.Module1.uji((GfcClasses.Gfc2Sphere *)m_pEntity),false);
			return s;
		}
		public unsafe int getRangeU()
		{
			int s=GfcClasses.Module1.ujk((GfcClasses.Gfc2Sphere *)m_pEntity);
			return s;
		}
		public unsafe bool hasRangeU()
		{
			bool s=GfcClasses.Module1.ujl((GfcClasses.Gfc2Sphere *)m_pEntity);
			return s;
		}
		public unsafe NGfc2Intervald getRangeUPtr()
		{
			NGfc2Intervald s=new NGfc2Intervald(GfcClasses.Module1.ujm((GfcClasses.Gfc2Sphere *)m_pEntity),false);
			return s;
		}
		public unsafe int getRangeV()
		{
			int s=GfcClasses.Module1.ujo((GfcClasses.Gfc2Sphere *)m_pEntity);
			return s;
		}
		public unsafe bool hasRangeV()
		{
			bool s=GfcClasses.Module1.ujp((GfcClasses.Gfc2Sphere *)m_pEntity);
			return s;
		}
		/// <summary>
		/// RangeU and RangeV use separate Module1 calls, and each Ptr call builds a new
		/// NGfc2Intervald with the owner flag set to false.
		/// </summary>
		public unsafe NGfc2Intervald getRangeVPtr()
		{
			NGfc2Intervald s=new NGfc2Intervald(GfcClasses.Module1.ujq((GfcClasses.Gfc2Sphere *)m_pEntity),false);
			return s;
		}

	}
}
