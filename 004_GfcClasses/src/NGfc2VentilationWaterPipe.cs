/////////////////////////////////////////////////////////////////
//  File:           NGfc2VentilationWaterPipe.cs
/////////////////////////////////////////////////////////////////


public unsafe class NGfc2VentilationWaterPipe : NGfc2Entity
{
	// 构造函数
	public NGfc2VentilationWaterPipe (void* pEntity, bool bOwner):
		base (pEntity, bOwner)
	{
	}

	// 获取说明
	public int getDescription ()
	{
		// Casts m_pEntity to Gfc2VentilationWaterPipe* without a type check and returns the int
		// that Module1.rmq gives for the description.
		return Module1.rmq ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasDescription ()
	{
		return Module1.rmr ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getDescriptionPtr ()
	{
		// The NGfc2String wrapper gets bOwner false, so it does not take ownership of the pointer
		// Module1.rms returns.
		return new NGfc2String ((void*)Module1.rms ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取管材
	public int getMaterial ()
	{
		return Module1.rmu ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasMaterial ()
	{
		return Module1.rmv ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rmw ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取水管管径
	public int getWaterPipeDiameter ()
	{
		// WaterPipeDiameter is an int with a string wrapper, whereas NGfc2VentilationPipe reads
		// its Diameter as a double with no wrapper. RefrigerantDiameter below uses the same int
		// form as this one.
		return Module1.rmy ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasWaterPipeDiameter ()
	{
		return Module1.rmz ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getWaterPipeDiameterPtr ()
	{
		return new NGfc2String ((void*)Module1.rna ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取系统类别
	public int getSystemType ()
	{
		return Module1.rnc ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasSystemType ()
	{
		return Module1.rnd ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getSystemTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rne ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取系统编号
	public int getSystemNumber ()
	{
		return Module1.rng ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasSystemNumber ()
	{
		return Module1.rnh ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getSystemNumberPtr ()
	{
		return new NGfc2String ((void*)Module1.rni ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取起点顶标高
	public int getStartPtTopElev ()
	{
		return Module1.rnk ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasStartPtTopElev ()
	{
		return Module1.rnl ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getStartPtTopElevPtr ()
	{
		return new NGfc2String ((void*)Module1.rnm ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取终点顶标高
	public int getEndPtTopElev ()
	{
		return Module1.rno ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasEndPtTopElev ()
	{
		return Module1.rnp ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getEndPtTopElevPtr ()
	{
		return new NGfc2String ((void*)Module1.rnq ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取连接方式
	public int getLinkType ()
	{
		return Module1.rns ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasLinkType ()
	{
		return Module1.rnt ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getLinkTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rnu ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取外防水层种类
	public int getLevelType ()
	{
		// LevelType has only this get and has pair; no getLevelTypePtr is offered.
		return Module1.rnw ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasLevelType ()
	{
		return Module1.rnx ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	// 获取保护层材料
	public int getProtectMaterial ()
	{
		return Module1.rnz ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasProtectMaterial ()
	{
		return Module1.roa ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getProtectMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rob ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取保护层厚度
	public double getProtectThickness ()
	{
		// ProtectThickness is the only double attribute in this class. Like LevelType, it has no
		// Ptr getter.
		return Module1.rod ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasProtectThickness ()
	{
		return Module1.roe ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	// 获取冷媒管径
	public int getRefrigerantDiameter ()
	{
		// RefrigerantDiameter is read through Module1.rog with the same unchecked cast.
		// NGfc2VentilationPipe has no such attribute.
		return Module1.rog ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasRefrigerantDiameter ()
	{
		return Module1.roh ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getRefrigerantDiameterPtr ()
	{
		return new NGfc2String ((void*)Module1.roi ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取保温层材料
	public int getProtectLayerMaterial ()
	{
		return Module1.rok ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasProtectLayerMaterial ()
	{
		return Module1.rol ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getProtectLayerMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rom ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	// 获取类型名
	public int getType ()
	{
		// Type is the last of the fourteen attributes read here. Each of them has a setter below.
		return Module1.roo ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public bool hasType ()
	{
		return Module1.rop ((Gfc2VentilationWaterPipe*)m_pEntity);
	}

	public NGfc2String getTypePtr ()
	{
		return new NGfc2String ((void*)Module1.roq ((Gfc2VentilationWaterPipe*)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	unsafe public NGfc2VentilationWaterPipe() : base((void*)Gfc2Native.create("NGfc2VentilationWaterPipe"), true) { }

	/// <summary>
	/// Setters are sorted by key and go straight to Gfc2Native.set with a literal key, not through
	/// the Module1 accessors. A key misspelt in this string still compiles.
	/// </summary>
	unsafe public void setDescription(int value)
	{
		Gfc2Native.set(m_pEntity, "Description", value);
	}

	unsafe public void setEndPtTopElev(int value)
	{
		Gfc2Native.set(m_pEntity, "EndPtTopElev", value);
	}

	unsafe public void setLevelType(int value)
	{
		Gfc2Native.set(m_pEntity, "LevelType", value);
	}

	unsafe public void setLinkType(int value)
	{
		Gfc2Native.set(m_pEntity, "LinkType", value);
	}

	unsafe public void setMaterial(int value)
	{
		Gfc2Native.set(m_pEntity, "Material", value);
	}

	unsafe public void setProtectLayerMaterial(int value)
	{
		Gfc2Native.set(m_pEntity, "ProtectLayerMaterial", value);
	}

	unsafe public void setProtectMaterial(int value)
	{
		Gfc2Native.set(m_pEntity, "ProtectMaterial", value);
	}

	/// <summary>
	/// Takes a double to match getProtectThickness. All the other setters here take int, like their
	/// getters.
	/// </summary>
	unsafe public void setProtectThickness(double value)
	{
		Gfc2Native.set(m_pEntity, "ProtectThickness", value);
	}

	unsafe public void setRefrigerantDiameter(int value)
	{
		Gfc2Native.set(m_pEntity, "RefrigerantDiameter", value);
	}

	unsafe public void setStartPtTopElev(int value)
	{
		Gfc2Native.set(m_pEntity, "StartPtTopElev", value);
	}

	unsafe public void setSystemNumber(int value)
	{
		Gfc2Native.set(m_pEntity, "SystemNumber", value);
	}

	unsafe public void setSystemType(int value)
	{
		Gfc2Native.set(m_pEntity, "SystemType", value);
	}

	unsafe public void setType(int value)
	{
		Gfc2Native.set(m_pEntity, "Type", value);
	}

	/// <summary>
	/// WaterPipeDiameter is written as an int under the literal key WaterPipeDiameter. The key
	/// alone selects the attribute, so it must stay in step with the getter's attribute.
	/// </summary>
	unsafe public void setWaterPipeDiameter(int value)
	{
		Gfc2Native.set(m_pEntity, "WaterPipeDiameter", value);
	}
}
