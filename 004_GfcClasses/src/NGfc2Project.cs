/*
 * Wraps a native project record so managed code can use it. Every getter casts the held m_pEntity
 * to Gfc2Project* and returns what its Module1 call gives. Each has method asks Module1 whether
 * that field is present, and each ...Ptr method wraps a returned native pointer in a new
 * non-owning wrapper. Writes take another route: the parameterless constructor and the six setters
 * go through Gfc2Native by type or field name, not through Module1. Nothing is cached, so every
 * call goes back to Module1 or Gfc2Native.
 */
using GfcClasses;
public class NGfc2Project : NGfc2Object
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2Project (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 工程代码,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getCode()
	{
		// Returns Module1's int unchanged, and nothing checks hasCode first. The code text itself
		// is reached through getCodePtr.
		return Module1.pew((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// A separate presence check lets a caller tell an absent code apart from whatever getCode
	/// happens to return.
	/// </summary>
	unsafe public bool hasCode()
	{
		return Module1.pex((Gfc2Project*)m_pEntity);
	}
	unsafe public NGfc2String getCodePtr()
	{
		// bOwner is false, so this NGfc2String does not take full control of the native string.
		// Each call builds a new wrapper around the pointer Module1 returns.
		return new NGfc2String((void*)Module1.pey((Gfc2Project*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 工程类型,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getProjectType()
	{
		return Module1.pfa((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasProjectType()
	{
		return Module1.pfb((Gfc2Project*)m_pEntity);
	}
	unsafe public NGfc2String getProjectTypePtr()
	{
		return new NGfc2String((void*)Module1.pfc((Gfc2Project*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 结构类型,Gfc2StructureType型
	/// </summary>
	/// <returns>*NGfc2StructureType</returns>
	unsafe public NGfc2StructureType getStructureType()
	{
		// The native int is cast straight to the enum with no range check. A number outside the
		// declared members still comes back as an NGfc2StructureType value.
		return (NGfc2StructureType)Module1.pfe((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasStructureType()
	{
		return Module1.pff((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 设计类型,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getFDType()
	{
		return Module1.pfh((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasFDType()
	{
		return Module1.pfi((Gfc2Project*)m_pEntity);
	}
	unsafe public NGfc2String getFDTypePtr()
	{
		return new NGfc2String((void*)Module1.pfj((Gfc2Project*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 建筑特色,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getArchiFeature()
	{
		return Module1.pfl((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasArchiFeature()
	{
		return Module1.pfm((Gfc2Project*)m_pEntity);
	}
	unsafe public NGfc2String getArchiFeaturePtr()
	{
		return new NGfc2String((void*)Module1.pfn((Gfc2Project*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 地下楼层数,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getBelowGroundFloorCount()
	{
		return Module1.pfp((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasBelowGroundFloorCount()
	{
		return Module1.pfq((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 地上楼层数,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getAboveGroundFloorCount()
	{
		return Module1.pfs((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasAboveGroundFloorCount()
	{
		return Module1.pft((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 房檐高(单位:m),double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getEavesHeight()
	{
		// The existing note gives metres. The double comes straight from Module1, and no unit
		// conversion happens here.
		return Module1.pfv((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasEavesHeight()
	{
		return Module1.pfw((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 层面积(单位:m2),double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getFloorArea()
	{
		return Module1.pfy((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasFloorArea()
	{
		return Module1.pfz((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 房屋设防烈度,Gfc2AseismicGrade型
	/// </summary>
	/// <returns>*NGfc2AseismicGrade</returns>
	unsafe public NGfc2AseismicGrade getAseismicGrade()
	{
		// Same unchecked int-to-enum cast as getStructureType.
		return (NGfc2AseismicGrade)Module1.pgb((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasAseismicGrade()
	{
		return Module1.pgc((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 保护等级,Gfc2ProtectedIntensity型
	/// </summary>
	/// <returns>*NGfc2ProtectedIntensity</returns>
	unsafe public NGfc2ProtectedIntensity getProtectedIntensity()
	{
		return (NGfc2ProtectedIntensity)Module1.pge((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasProtectedIntensity()
	{
		return Module1.pgf((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 NGfc2PropertySet ，如果不存在则返回 NULL
	/// </summary>
	/// <returns>NGfc2PropertySet</returns>
	unsafe public int getQuantities()
	{
		// Gives the int form of the quantities link. getQuantitiesPtr returns the property-set
		// wrapper instead.
		return Module1.pgh((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasQuantities()
	{
		return Module1.pgi((Gfc2Project*)m_pEntity);
	}
	unsafe public NGfc2PropertySet getQuantitiesPtr()
	{
		// Non-owning wrapper, created anew on each call, just like the string Ptr getters.
		return new NGfc2PropertySet((void*)Module1.pgj((Gfc2Project*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 地面标高,double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getGroundElev()
	{
		return Module1.pgl((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasGroundElev()
	{
		return Module1.pgm((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 工程规模,double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getProjectSize()
	{
		return Module1.pgo((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasProjectSize()
	{
		return Module1.pgp((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 冻土深度,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getFrozenEarthThickness()
	{
		return Module1.pgr((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasFrozenEarthThickness()
	{
		return Module1.pgs((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 潮土深度,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getWetEarthThickness()
	{
		return Module1.pgu((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasWetEarthThickness()
	{
		return Module1.pgv((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// 获取 常年水位标高,double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getWaterElev()
	{
		return Module1.pgx((Gfc2Project*)m_pEntity);
	}

	unsafe public bool hasWaterElev()
	{
		return Module1.pgy((Gfc2Project*)m_pEntity);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	unsafe public NGfc2Project() : base((void*)Gfc2Native.create("NGfc2Project"), true) { }

	unsafe public void setEavesHeight(double value)
	{
		// The string "EavesHeight" picks the field here, not a Module1 call. Renaming the field
		// means changing this literal.
		Gfc2Native.set(m_pEntity, "EavesHeight", value);
	}

	unsafe public void setProjectType(int value)
	{
		// Takes a plain int, the same type that getProjectType returns.
		Gfc2Native.set(m_pEntity, "ProjectType", value);
	}

	unsafe public void setStructureType(NGfc2StructureType value)
	{
		// Casts the enum to int, the reverse of the cast in getStructureType. A member whose
		// underlying value is 3 is sent as 3 and read back as the same member.
		Gfc2Native.set(m_pEntity, "StructureType", (int)value);
	}

	unsafe public void setAseismicGrade(NGfc2AseismicGrade value)
	{
		// Same enum-to-int cast as setStructureType.
		Gfc2Native.set(m_pEntity, "AseismicGrade", (int)value);
	}

	unsafe public void setProtectedIntensity(NGfc2ProtectedIntensity value)
	{
		// Same enum-to-int cast, sent under the name "ProtectedIntensity".
		Gfc2Native.set(m_pEntity, "ProtectedIntensity", (int)value);
	}

	unsafe public void setGroundElev(double value)
	{
		// Passed as a double, matching what getGroundElev returns.
		Gfc2Native.set(m_pEntity, "GroundElev", value);
	}
}
