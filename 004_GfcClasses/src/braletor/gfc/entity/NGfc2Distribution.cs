/*
 * Wraps a native Gfc2Distribution. Each property is read through its own typed Module1 call and
 * written through Gfc2Native.set, keyed by the property name. Properties come as get/has pairs,
 * and Description, Class, SystemType, LayType and DevElev add a Ptr getter that wraps the result
 * as an NGfc2String with bOwner false. Unlike the other wrappers here, this type can create its
 * own native object through the parameterless constructor, which passes true for bOwner; the
 * pointer constructor takes the caller's flag as given.
 */
namespace braletor.gfc.entity
{
	public unsafe class NGfc2Distribution : NGfc2Entity
	{
		public NGfc2Distribution(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

		public int getDescription()
		{
			return Module1.jln((Gfc2Distribution*)m_pEntity);
		}

		public bool hasDescription()
		{
			return Module1.jlo((Gfc2Distribution*)m_pEntity);
		}

		/// <summary>
		/// The string wrapper gets bOwner false, the opposite of what the parameterless constructor
		/// passes for this entity.
		/// </summary>
		public NGfc2String getDescriptionPtr()
		{
			return new NGfc2String(Module1.jlp((Gfc2Distribution*)m_pEntity), false);
		}

		public int getClass()
		{
			return Module1.jlr((Gfc2Distribution*)m_pEntity);
		}

		public bool hasClass()
		{
			return Module1.jls((Gfc2Distribution*)m_pEntity);
		}

		public NGfc2String getClassPtr()
		{
			return new NGfc2String(Module1.jlt((Gfc2Distribution*)m_pEntity), false);
		}

		/// <summary>
		/// CalcWidth, SelfHeight and Thickness have no Ptr getter, only the int value and its has
		/// check.
		/// </summary>
		public int getCalcWidth()
		{
			return Module1.jlv((Gfc2Distribution*)m_pEntity);
		}

		public bool hasCalcWidth()
		{
			return Module1.jlw((Gfc2Distribution*)m_pEntity);
		}

		public int getSelfHeight()
		{
			return Module1.jly((Gfc2Distribution*)m_pEntity);
		}

		public bool hasSelfHeight()
		{
			return Module1.jlz((Gfc2Distribution*)m_pEntity);
		}

		public int getThickness()
		{
			return Module1.jmb((Gfc2Distribution*)m_pEntity);
		}

		public bool hasThickness()
		{
			return Module1.jmc((Gfc2Distribution*)m_pEntity);
		}

		public int getSystemType()
		{
			return Module1.jme((Gfc2Distribution*)m_pEntity);
		}

		public bool hasSystemType()
		{
			return Module1.jmf((Gfc2Distribution*)m_pEntity);
		}

		public NGfc2String getSystemTypePtr()
		{
			return new NGfc2String(Module1.jmg((Gfc2Distribution*)m_pEntity), false);
		}

		public int getLayType()
		{
			return Module1.jmi((Gfc2Distribution*)m_pEntity);
		}

		public bool hasLayType()
		{
			return Module1.jmj((Gfc2Distribution*)m_pEntity);
		}

		public NGfc2String getLayTypePtr()
		{
			return new NGfc2String(Module1.jmk((Gfc2Distribution*)m_pEntity), false);
		}

		public int getDevElev()
		{
			return Module1.jmm((Gfc2Distribution*)m_pEntity);
		}

		public bool hasDevElev()
		{
			return Module1.jmn((Gfc2Distribution*)m_pEntity);
		}

		public NGfc2String getDevElevPtr()
		{
			return new NGfc2String(Module1.jmo((Gfc2Distribution*)m_pEntity), false);
		}

		/// <summary>
		/// Creates and owns a new native object.
		/// </summary>
		unsafe public NGfc2Distribution() : base((void*)Gfc2Native.create("NGfc2Distribution"), true) { }

		/// <summary>
		/// Every setter takes an int, matching the int getters, and passes the property name as the
		/// key string. A misspelt key reaches Gfc2Native.set unchanged, and this code does nothing
		/// to catch it.
		/// </summary>
		unsafe public void setCalcWidth(int value)
		{
			Gfc2Native.set(m_pEntity, "CalcWidth", value);
		}

		unsafe public void setClass(int value)
		{
			Gfc2Native.set(m_pEntity, "Class", value);
		}

		unsafe public void setDescription(int value)
		{
			Gfc2Native.set(m_pEntity, "Description", value);
		}

		unsafe public void setDevElev(int value)
		{
			Gfc2Native.set(m_pEntity, "DevElev", value);
		}

		unsafe public void setLayType(int value)
		{
			Gfc2Native.set(m_pEntity, "LayType", value);
		}

		unsafe public void setSelfHeight(int value)
		{
			Gfc2Native.set(m_pEntity, "SelfHeight", value);
		}

		unsafe public void setSystemType(int value)
		{
			Gfc2Native.set(m_pEntity, "SystemType", value);
		}

		unsafe public void setThickness(int value)
		{
			Gfc2Native.set(m_pEntity, "Thickness", value);
		}
	}
}
