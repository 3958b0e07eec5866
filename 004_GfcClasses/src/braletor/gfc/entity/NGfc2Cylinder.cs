/*
 * Reads a native Gfc2Cylinder's coordinate system, V range and curve through Module1. Each
 * property has an int getter, a has check and a Ptr getter that returns a typed wrapper. The Ptr
 * getters wrap pointers returned for this cylinder as NGfc2Coordinates3d, NGfc2Intervald or
 * NGfc2Curve2d, each created with bOwner false.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2Cylinder : NGfc2Surface
	{
		public NGfc2Cylinder(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

		public int getCoord()
		{
			return Module1.jkw((Gfc2Cylinder*)m_pEntity);
		}

		public bool hasCoord()
		{
			return Module1.jkx((Gfc2Cylinder*)m_pEntity);
		}

		public NGfc2Coordinates3d getCoordPtr()
		{
			return new NGfc2Coordinates3d(Module1.jky((Gfc2Cylinder*)m_pEntity), false);
		}

		public int getRangeV()
		{
			return Module1.jla((Gfc2Cylinder*)m_pEntity);
		}

		public bool hasRangeV()
		{
			return Module1.jlb((Gfc2Cylinder*)m_pEntity);
		}

		public NGfc2Intervald getRangeVPtr()
		{
			return new NGfc2Intervald(Module1.jlc((Gfc2Cylinder*)m_pEntity), false);
		}

		public int getCurve()
		{
			return Module1.jle((Gfc2Cylinder*)m_pEntity);
		}

		public bool hasCurve()
		{
			return Module1.jlf((Gfc2Cylinder*)m_pEntity);
		}

		public NGfc2Curve2d getCurvePtr()
		{
			return new NGfc2Curve2d(Module1.jlg((Gfc2Cylinder*)m_pEntity), false);
		}
	}
}
