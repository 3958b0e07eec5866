/*
 * Wraps a native Gfc2PileCapUnit and is the base that NGfc2CustomPileCapUnit extends with a
 * height. Each property is read through its own Module1 call and paired with a has check. Bottom
 * elevation is a double, and ConcType, ConcGrade and Material are plain ints. MortarGrade,
 * MortarType and OriginalMaterial also have NGfc2String Ptr getters. The vertical and horizontal
 * lines come as int getters plus NGfc2Curve2d Ptr getters made with bOwner false.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2PileCapUnit : NGfc2Entity
	{
		/// <summary>
		/// NGfc2CustomPileCapUnit passes its pointer through unchanged, so the same m_pEntity is
		/// cast to Gfc2PileCapUnit here and to Gfc2CustomPileCapUnit there.
		/// </summary>
		public NGfc2PileCapUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

		public double getBottomElev()
		{
			return Module1.ofg((Gfc2PileCapUnit*)m_pEntity);
		}

		public bool hasBottomElev()
		{
			return Module1.ofh((Gfc2PileCapUnit*)m_pEntity);
		}

		public int getConcType()
		{
			return Module1.ofj((Gfc2PileCapUnit*)m_pEntity);
		}

		public bool hasConcType()
		{
			return Module1.ofk((Gfc2PileCapUnit*)m_pEntity);
		}

		/// <summary>
		/// ConcGrade has only the int value and its has check, with no Ptr getter, unlike
		/// MortarGrade.
		/// </summary>
		public int getConcGrade()
		{
			return Module1.ofm((Gfc2PileCapUnit*)m_pEntity);
		}

		public bool hasConcGrade()
		{
			return Module1.ofn((Gfc2PileCapUnit*)m_pEntity);
		}

		public int getMortarGrade()
		{
			return Module1.ofp((Gfc2PileCapUnit*)m_pEntity);
		}

		public bool hasMortarGrade()
		{
			return Module1.ofq((Gfc2PileCapUnit*)m_pEntity);
		}

		public NGfc2String getMortarGradePtr()
		{
			return new NGfc2String(Module1.ofr((Gfc2PileCapUnit*)m_pEntity), false);
		}

		public int getMortarType()
		{
			return Module1.oft((Gfc2PileCapUnit*)m_pEntity);
		}

		public bool hasMortarType()
		{
			return Module1.ofu((Gfc2PileCapUnit*)m_pEntity);
		}

		public NGfc2String getMortarTypePtr()
		{
			return new NGfc2String(Module1.ofv((Gfc2PileCapUnit*)m_pEntity), false);
		}

		public int getMaterial()
		{
			return Module1.ofx((Gfc2PileCapUnit*)m_pEntity);
		}

		public bool hasMaterial()
		{
			return Module1.ofy((Gfc2PileCapUnit*)m_pEntity);
		}

		public int getOriginalMaterial()
		{
			return Module1.oga((Gfc2PileCapUnit*)m_pEntity);
		}

		public bool hasOriginalMaterial()
		{
			return Module1.ogb((Gfc2PileCapUnit*)m_pEntity);
		}

		public NGfc2String getOriginalMaterialPtr()
		{
			return new NGfc2String(Module1.ogc((Gfc2PileCapUnit*)m_pEntity), false);
		}

		public int getVertLine()
		{
			return Module1.oge((Gfc2PileCapUnit*)m_pEntity);
		}

		public bool hasVertLine()
		{
			return Module1.ogf((Gfc2PileCapUnit*)m_pEntity);
		}

		public NGfc2Curve2d getVertLinePtr()
		{
			return new NGfc2Curve2d(Module1.ogg((Gfc2PileCapUnit*)m_pEntity), false);
		}

		public int getHorzLine()
		{
			return Module1.ogi((Gfc2PileCapUnit*)m_pEntity);
		}

		public bool hasHorzLine()
		{
			return Module1.ogj((Gfc2PileCapUnit*)m_pEntity);
		}

		public NGfc2Curve2d getHorzLinePtr()
		{
			return new NGfc2Curve2d(Module1.ogk((Gfc2PileCapUnit*)m_pEntity), false);
		}
	}
}
