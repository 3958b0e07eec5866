/////////////////////////////////////////////////////////////////
//  File:           NGfc2WaterPipe.cs
/////////////////////////////////////////////////////////////////


public unsafe class NGfc2WaterPipe : NGfc2Entity
{
	// 构造函数
	public NGfc2WaterPipe (void* pEntity, bool bOwner):
		base (pEntity, bOwner)
	{
	}

	// 获取说明
	public int getDescription ()
	{
		// Casts m_pEntity to Gfc2WaterPipe* without any type check and returns the int that
		// Module1.rrr yields.
		return Module1.rrr ((Gfc2WaterPipe*)m_pEntity);
	}

	/// <summary>
	/// This is an independent call. getDescription does not consult it, so callers check presence
	/// themselves when they need to.
	/// </summary>
	public bool hasDescription ()
	{
		return Module1.rrs ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getDescriptionPtr ()
	{
		// Built with bOwner false, the NGfc2String does not own the pointer Module1.rrt returns.
		// The parameterless constructor is the one that passes true.
		return new NGfc2String ((void*)Module1.rrt ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取管材
	public int getMaterial ()
	{
		return Module1.rrv ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasMaterial ()
	{
		return Module1.rrw ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rrx ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取水管管径
	public int getWaterPipeDiameter ()
	{
		// WaterPipeDiameter is an int with a wrapper getter, the same form
		// NGfc2VentilationWaterPipe uses.
		return Module1.rrz ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasWaterPipeDiameter ()
	{
		return Module1.rsa ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getWaterPipeDiameterPtr ()
	{
		return new NGfc2String ((void*)Module1.rsb ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取系统类型
	public int getSystemType ()
	{
		return Module1.rsd ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasSystemType ()
	{
		return Module1.rse ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getSystemTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rsf ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取系统编号
	public int getSystemNumber ()
	{
		return Module1.rsh ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasSystemNumber ()
	{
		return Module1.rsi ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getSystemNumberPtr ()
	{
		return new NGfc2String ((void*)Module1.rsj ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取起点顶标高
	public int getStartPtTopElev ()
	{
		return Module1.rsl ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasStartPtTopElev ()
	{
		return Module1.rsm ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getStartPtTopElevPtr ()
	{
		return new NGfc2String ((void*)Module1.rsn ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取终点顶标高
	public int getEndPtTopElev ()
	{
		return Module1.rsp ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasEndPtTopElev ()
	{
		return Module1.rsq ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getEndPtTopElevPtr ()
	{
		return new NGfc2String ((void*)Module1.rsr ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取连接方式
	public int getLinkType ()
	{
		return Module1.rst ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasLinkType ()
	{
		return Module1.rsu ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getLinkTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rsv ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取连接件材料
	public int getLinkMaterial ()
	{
		// LinkMaterial is read through Module1.rsx to rsz with the same cast and the same
		// non-owning wrapper. It is an attribute the other pipe classes here do not read.
		return Module1.rsx ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasLinkMaterial ()
	{
		return Module1.rsy ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getLinkMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rsz ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取外防水层种类
	public int getLevelType ()
	{
		// LevelType exposes only get and has, with no Ptr getter.
		return Module1.rtb ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasLevelType ()
	{
		return Module1.rtc ((Gfc2WaterPipe*)m_pEntity);
	}

	// 获取防腐层种类
	public int getAnticorrosiveType ()
	{
		// AnticorrosiveType follows the int plus wrapper pattern through Module1.rte to rtg.
		return Module1.rte ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasAnticorrosiveType ()
	{
		return Module1.rtf ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getAnticorrosiveTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rtg ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取保护层材料
	public int getProtectMaterial ()
	{
		return Module1.rti ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasProtectMaterial ()
	{
		return Module1.rtj ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getProtectMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rtk ((Gfc2WaterPipe*)m_pEntity), false);
	}

	// 获取保护层厚度
	public double getProtectThickness ()
	{
		// ProtectThickness is the only double attribute of this class and has no Ptr getter.
		return Module1.rtm ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasProtectThickness ()
	{
		return Module1.rtn ((Gfc2WaterPipe*)m_pEntity);
	}

	// 获取保温层材料
	public int getProtectLayerMaterial ()
	{
		return Module1.rtp ((Gfc2WaterPipe*)m_pEntity);
	}

	public bool hasProtectLayerMaterial ()
	{
		return Module1.rtq ((Gfc2WaterPipe*)m_pEntity);
	}

	public NGfc2String getProtectLayerMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rtr ((Gfc2WaterPipe*)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	unsafe public NGfc2WaterPipe() : base((void*)Gfc2Native.create("NGfc2WaterPipe"), true) { }

	/// <summary>
	/// Setters, sorted by key, pass m_pEntity, a literal key and the value to Gfc2Native.set
	/// instead of calling Module1. The key string alone picks the attribute.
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
	/// Takes a double to match getProtectThickness. The other setters in this class take int.
	/// </summary>
	unsafe public void setProtectThickness(double value)
	{
		Gfc2Native.set(m_pEntity, "ProtectThickness", value);
	}

	/// <summary>
	/// The key StartPtTopElev must be spelt exactly as the native attribute name, because a wrong
	/// key is not detected at compile time.
	/// </summary>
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

	/// <summary>
	/// WaterPipeDiameter is written as an int under its own literal key. Renaming this method does
	/// not change which attribute it writes.
	/// </summary>
	unsafe public void setWaterPipeDiameter(int value)
	{
		Gfc2Native.set(m_pEntity, "WaterPipeDiameter", value);
	}
}
