/*
 * Reads a native Gfc2DitchEarth through Module1. Depth, bottom width, the left and right working
 * face widths, the left and right slope factors and the axis offset come back as doubles, each
 * with its own has check. The start and end bottom elevations instead follow the pattern of an int
 * getter, a has check and an NGfc2String Ptr getter built with bOwner false. Every member reads;
 * none write to the entity.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2DitchEarth : NGfc2Earth
	{
		/// <summary>
		/// Callers must pass a pointer to a Gfc2DitchEarth, since every accessor casts m_pEntity to
		/// that type. The base NGfc2Earth adds no accessors of its own.
		/// </summary>
		public NGfc2DitchEarth(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

		public double getDepth()
		{
			return Module1.jmr((Gfc2DitchEarth*)m_pEntity);
		}

		public bool hasDepth()
		{
			return Module1.jms((Gfc2DitchEarth*)m_pEntity);
		}

		public double getBottomWidth()
		{
			return Module1.jmu((Gfc2DitchEarth*)m_pEntity);
		}

		public bool hasBottomWidth()
		{
			return Module1.jmv((Gfc2DitchEarth*)m_pEntity);
		}

		public double getLeftWorkingFaceWidth()
		{
			return Module1.jmx((Gfc2DitchEarth*)m_pEntity);
		}

		public bool hasLeftWorkingFaceWidth()
		{
			return Module1.jmy((Gfc2DitchEarth*)m_pEntity);
		}

		public double getRightWorkingFaceWidth()
		{
			return Module1.jna((Gfc2DitchEarth*)m_pEntity);
		}

		public bool hasRightWorkingFaceWidth()
		{
			return Module1.jnb((Gfc2DitchEarth*)m_pEntity);
		}

		public double getLeftSlopeFactor()
		{
			return Module1.jnd((Gfc2DitchEarth*)m_pEntity);
		}

		public bool hasLeftSlopeFactor()
		{
			return Module1.jne((Gfc2DitchEarth*)m_pEntity);
		}

		public double getRightSlopeFactor()
		{
			return Module1.jng((Gfc2DitchEarth*)m_pEntity);
		}

		public bool hasRightSlopeFactor()
		{
			return Module1.jnh((Gfc2DitchEarth*)m_pEntity);
		}

		public double getAxisOffset()
		{
			return Module1.jnj((Gfc2DitchEarth*)m_pEntity);
		}

		public bool hasAxisOffset()
		{
			return Module1.jnk((Gfc2DitchEarth*)m_pEntity);
		}

		public int getStartPtBottomElev()
		{
			return Module1.jnm((Gfc2DitchEarth*)m_pEntity);
		}

		public bool hasStartPtBottomElev()
		{
			return Module1.jnn((Gfc2DitchEarth*)m_pEntity);
		}

		public NGfc2String getStartPtBottomElevPtr()
		{
			return new NGfc2String(Module1.jno((Gfc2DitchEarth*)m_pEntity), false);
		}

		public int getEndPtBottomElev()
		{
			return Module1.jnq((Gfc2DitchEarth*)m_pEntity);
		}

		public bool hasEndPtBottomElev()
		{
			return Module1.jnr((Gfc2DitchEarth*)m_pEntity);
		}

		public NGfc2String getEndPtBottomElevPtr()
		{
			return new NGfc2String(Module1.jns((Gfc2DitchEarth*)m_pEntity), false);
		}
	}
}
