/*
 * Wraps a native Gfc2CustomPointShape held in m_pEntity. Insert points, angle and mirror flag are
 * read through typed Module1 calls. Angle, insert point and mirror flag are written through
 * Gfc2Native.set, keyed by a property-name string. Reads and writes take different routes, so each
 * setter's key string must match the native property name exactly for a write to reach the field
 * its getter reads.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2CustomPointShape : NGfc2SolidShape
	{
		public NGfc2CustomPointShape(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

		public int getInsertPt()
		{
			return Module1.jkf((Gfc2CustomPointShape*)m_pEntity);
		}

		public bool hasInsertPt()
		{
			return Module1.jkg((Gfc2CustomPointShape*)m_pEntity);
		}

		/// <summary>
		/// The vector wrapper is built with bOwner false, the flag that owning constructors set to
		/// true, over the pointer Module1.jkh returns for this shape.
		/// </summary>
		public NGfc2Vector2d getInsertPtPtr()
		{
			return new NGfc2Vector2d(Module1.jkh((Gfc2CustomPointShape*)m_pEntity), false);
		}

		public int getBaseInsertPt()
		{
			return Module1.jkj((Gfc2CustomPointShape*)m_pEntity);
		}

		public bool hasBaseInsertPt()
		{
			return Module1.jkk((Gfc2CustomPointShape*)m_pEntity);
		}

		public NGfc2Vector2d getBaseInsertPtPtr()
		{
			return new NGfc2Vector2d(Module1.jkl((Gfc2CustomPointShape*)m_pEntity), false);
		}

		public double getAngle()
		{
			return Module1.jkn((Gfc2CustomPointShape*)m_pEntity);
		}

		public bool hasAngle()
		{
			return Module1.jko((Gfc2CustomPointShape*)m_pEntity);
		}

		public bool getMirrorFlag()
		{
			return Module1.jkq((Gfc2CustomPointShape*)m_pEntity);
		}

		public bool hasMirrorFlag()
		{
			return Module1.jkr((Gfc2CustomPointShape*)m_pEntity);
		}

		unsafe public void setAngle(double value)
		{
			Gfc2Native.set(m_pEntity, "Angle", value);
		}

		/// <summary>
		/// Takes the same int type that getInsertPt returns; the vector form from getInsertPtPtr is
		/// not what this writes.
		/// </summary>
		unsafe public void setInsertPt(int value)
		{
			Gfc2Native.set(m_pEntity, "InsertPt", value);
		}

		unsafe public void setMirrorFlag(bool value)
		{
			Gfc2Native.set(m_pEntity, "MirrorFlag", value);
		}
	}
}
