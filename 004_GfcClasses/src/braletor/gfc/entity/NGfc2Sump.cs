/*
 * Wraps a native Gfc2Sump, reading each property through its own Module1 call paired with a has
 * check. Outside and bottom slab thickness are doubles; the rest are int getters. Most of these
 * add a Ptr getter that wraps the native result with bOwner false: as NGfc2String for the
 * elevation, material, bar and remark fields, as NGfc2Curve2d for the two lines, and as
 * NGfc2SumpSlopeInput for the slope input. The sump has no setters, and NGfc2CustomSump adds
 * nothing to it.
 */
namespace braletor.gfc.entity
{
	/// <summary>
	/// Derives from braletor.objectbufnet.Entity directly rather than from NGfc2Entity and adds
	/// only the constructor. getSlopeInputPtr's result therefore offers only what that base
	/// provides.
	/// </summary>
	public unsafe class NGfc2SumpSlopeInput : braletor.objectbufnet.Entity
	{
		public NGfc2SumpSlopeInput(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
	}

	public unsafe class NGfc2Sump : NGfc2Entity
	{
		/// <summary>
		/// NGfc2CustomSump passes its pointer here unchanged, and every accessor below casts
		/// m_pEntity to Gfc2Sump.
		/// </summary>
		public NGfc2Sump(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

		public double getOutside()
		{
			return Module1.qvt((Gfc2Sump*)m_pEntity);
		}

		public bool hasOutside()
		{
			return Module1.qvu((Gfc2Sump*)m_pEntity);
		}

		public double getBottomSlabThick()
		{
			return Module1.qvw((Gfc2Sump*)m_pEntity);
		}

		public bool hasBottomSlabThick()
		{
			return Module1.qvx((Gfc2Sump*)m_pEntity);
		}

		/// <summary>
		/// Slab top elevation comes back as an int here, while its Ptr form wraps a separate
		/// Module1 result as an NGfc2String.
		/// </summary>
		public int getSlabTopElev()
		{
			return Module1.qvz((Gfc2Sump*)m_pEntity);
		}

		public bool hasSlabTopElev()
		{
			return Module1.qwa((Gfc2Sump*)m_pEntity);
		}

		public NGfc2String getSlabTopElevPtr()
		{
			return new NGfc2String(Module1.qwb((Gfc2Sump*)m_pEntity), false);
		}

		public int getSlopeInput()
		{
			return Module1.qwd((Gfc2Sump*)m_pEntity);
		}

		public bool hasSlopeInput()
		{
			return Module1.qwe((Gfc2Sump*)m_pEntity);
		}

		/// <summary>
		/// Unlike the string and curve getters, this wraps the result in NGfc2SumpSlopeInput,
		/// created with bOwner false.
		/// </summary>
		public NGfc2SumpSlopeInput getSlopeInputPtr()
		{
			return new NGfc2SumpSlopeInput(Module1.qwf((Gfc2Sump*)m_pEntity), false);
		}

		/// <summary>
		/// ConcType, ConcGrade and Material offer only the int value and its has check, with no Ptr
		/// getter.
		/// </summary>
		public int getConcType()
		{
			return Module1.qwh((Gfc2Sump*)m_pEntity);
		}

		public bool hasConcType()
		{
			return Module1.qwi((Gfc2Sump*)m_pEntity);
		}

		public int getConcGrade()
		{
			return Module1.qwk((Gfc2Sump*)m_pEntity);
		}

		public bool hasConcGrade()
		{
			return Module1.qwl((Gfc2Sump*)m_pEntity);
		}

		public int getMaterial()
		{
			return Module1.qwn((Gfc2Sump*)m_pEntity);
		}

		public bool hasMaterial()
		{
			return Module1.qwo((Gfc2Sump*)m_pEntity);
		}

		public int getOriginalMaterial()
		{
			return Module1.qwq((Gfc2Sump*)m_pEntity);
		}

		public bool hasOriginalMaterial()
		{
			return Module1.qwr((Gfc2Sump*)m_pEntity);
		}

		public NGfc2String getOriginalMaterialPtr()
		{
			return new NGfc2String(Module1.qws((Gfc2Sump*)m_pEntity), false);
		}

		/// <summary>
		/// Each of the seven bar properties, from SlopeYBar to TransverseBottomBar, follows the
		/// same three-method pattern: an int getter, a has check and an NGfc2String Ptr getter.
		/// </summary>
		public int getSlopeYBar()
		{
			return Module1.qwu((Gfc2Sump*)m_pEntity);
		}

		public bool hasSlopeYBar()
		{
			return Module1.qwv((Gfc2Sump*)m_pEntity);
		}

		public NGfc2String getSlopeYBarPtr()
		{
			return new NGfc2String(Module1.qww((Gfc2Sump*)m_pEntity), false);
		}

		public int getSlopeBar()
		{
			return Module1.qwy((Gfc2Sump*)m_pEntity);
		}

		public bool hasSlopeBar()
		{
			return Module1.qwz((Gfc2Sump*)m_pEntity);
		}

		public NGfc2String getSlopeBarPtr()
		{
			return new NGfc2String(Module1.qxa((Gfc2Sump*)m_pEntity), false);
		}

		public int getHoleWallBar()
		{
			return Module1.qxc((Gfc2Sump*)m_pEntity);
		}

		public bool hasHoleWallBar()
		{
			return Module1.qxd((Gfc2Sump*)m_pEntity);
		}

		public NGfc2String getHoleWallBarPtr()
		{
			return new NGfc2String(Module1.qxe((Gfc2Sump*)m_pEntity), false);
		}

		public int getVertBar()
		{
			return Module1.qxg((Gfc2Sump*)m_pEntity);
		}

		public bool hasVertBar()
		{
			return Module1.qxh((Gfc2Sump*)m_pEntity);
		}

		public NGfc2String getVertBarPtr()
		{
			return new NGfc2String(Module1.qxi((Gfc2Sump*)m_pEntity), false);
		}

		public int getVertBottomBar()
		{
			return Module1.qxk((Gfc2Sump*)m_pEntity);
		}

		public bool hasVertBottomBar()
		{
			return Module1.qxl((Gfc2Sump*)m_pEntity);
		}

		public NGfc2String getVertBottomBarPtr()
		{
			return new NGfc2String(Module1.qxm((Gfc2Sump*)m_pEntity), false);
		}

		public int getTransverseBar()
		{
			return Module1.qxo((Gfc2Sump*)m_pEntity);
		}

		public bool hasTransverseBar()
		{
			return Module1.qxp((Gfc2Sump*)m_pEntity);
		}

		public NGfc2String getTransverseBarPtr()
		{
			return new NGfc2String(Module1.qxq((Gfc2Sump*)m_pEntity), false);
		}

		public int getTransverseBottomBar()
		{
			return Module1.qxs((Gfc2Sump*)m_pEntity);
		}

		public bool hasTransverseBottomBar()
		{
			return Module1.qxt((Gfc2Sump*)m_pEntity);
		}

		public NGfc2String getTransverseBottomBarPtr()
		{
			return new NGfc2String(Module1.qxu((Gfc2Sump*)m_pEntity), false);
		}

		public int getRemark()
		{
			return Module1.qxw((Gfc2Sump*)m_pEntity);
		}

		public bool hasRemark()
		{
			return Module1.qxx((Gfc2Sump*)m_pEntity);
		}

		public NGfc2String getRemarkPtr()
		{
			return new NGfc2String(Module1.qxy((Gfc2Sump*)m_pEntity), false);
		}

		/// <summary>
		/// VertLine and HorzLine mirror the pile cap unit's line accessors, returning NGfc2Curve2d
		/// wrappers with bOwner false.
		/// </summary>
		public int getVertLine()
		{
			return Module1.qya((Gfc2Sump*)m_pEntity);
		}

		public bool hasVertLine()
		{
			return Module1.qyb((Gfc2Sump*)m_pEntity);
		}

		public NGfc2Curve2d getVertLinePtr()
		{
			return new NGfc2Curve2d(Module1.qyc((Gfc2Sump*)m_pEntity), false);
		}

		public int getHorzLine()
		{
			return Module1.qye((Gfc2Sump*)m_pEntity);
		}

		public bool hasHorzLine()
		{
			return Module1.qyf((Gfc2Sump*)m_pEntity);
		}

		public NGfc2Curve2d getHorzLinePtr()
		{
			return new NGfc2Curve2d(Module1.qyg((Gfc2Sump*)m_pEntity), false);
		}
	}
}
