/////////////////////////////////////////////////////////////////
//  File:           NGfc2VentilationPipe.cs
/////////////////////////////////////////////////////////////////


public unsafe class NGfc2VentilationPipe : NGfc2Entity
{
	// 构造函数
	public NGfc2VentilationPipe (void* pEntity, bool bOwner):
		base (pEntity, bOwner)
	{
	}

	// 获取说明
	public int getDescription ()
	{
		// Casts m_pEntity to Gfc2VentilationPipe* with no runtime type check and returns whatever
		// int Module1.rkp gives for the description.
		return Module1.rkp ((Gfc2VentilationPipe*)m_pEntity);
	}

	/// <summary>
	/// This is a separate call from getDescription, which does not consult it. A caller who needs
	/// to tell an absent value from a present one must call this first.
	/// </summary>
	public bool hasDescription ()
	{
		return Module1.rkq ((Gfc2VentilationPipe*)m_pEntity);
	}

	public NGfc2String getDescriptionPtr ()
	{
		// The NGfc2String is built with bOwner false, so it does not own the pointer Module1.rkr
		// returns.
		return new NGfc2String ((void*)Module1.rkr ((Gfc2VentilationPipe*)m_pEntity), false);
	}

	// 获取系统类别
	public int getSystemType ()
	{
		return Module1.rkt ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasSystemType ()
	{
		return Module1.rku ((Gfc2VentilationPipe*)m_pEntity);
	}

	public NGfc2String getSystemTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rkv ((Gfc2VentilationPipe*)m_pEntity), false);
	}

	// 获取系统编号
	public int getSystemNumber ()
	{
		return Module1.rkx ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasSystemNumber ()
	{
		return Module1.rky ((Gfc2VentilationPipe*)m_pEntity);
	}

	public NGfc2String getSystemNumberPtr ()
	{
		return new NGfc2String ((void*)Module1.rkz ((Gfc2VentilationPipe*)m_pEntity), false);
	}

	// 获取管材
	public int getMaterial ()
	{
		return Module1.rlb ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasMaterial ()
	{
		return Module1.rlc ((Gfc2VentilationPipe*)m_pEntity);
	}

	public NGfc2String getMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rld ((Gfc2VentilationPipe*)m_pEntity), false);
	}

	// 获取敷设高度
	public double getEntHeight ()
	{
		// EntHeight, Diameter and ProtectThickness are read as double. None of them has a Ptr
		// getter, unlike most of the int attributes, which also expose a string wrapper.
		return Module1.rlf ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasEntHeight ()
	{
		return Module1.rlg ((Gfc2VentilationPipe*)m_pEntity);
	}

	// 获取管径
	public double getDiameter ()
	{
		return Module1.rli ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasDiameter ()
	{
		return Module1.rlj ((Gfc2VentilationPipe*)m_pEntity);
	}

	// 获取起点顶标高
	public int getStartPtTopElev ()
	{
		return Module1.rll ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasStartPtTopElev ()
	{
		return Module1.rlm ((Gfc2VentilationPipe*)m_pEntity);
	}

	public NGfc2String getStartPtTopElevPtr ()
	{
		return new NGfc2String ((void*)Module1.rln ((Gfc2VentilationPipe*)m_pEntity), false);
	}

	// 获取终点顶标高
	public int getEndPtTopElev ()
	{
		return Module1.rlp ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasEndPtTopElev ()
	{
		return Module1.rlq ((Gfc2VentilationPipe*)m_pEntity);
	}

	public NGfc2String getEndPtTopElevPtr ()
	{
		return new NGfc2String ((void*)Module1.rlr ((Gfc2VentilationPipe*)m_pEntity), false);
	}

	// 获取外防水层种类
	public int getLevelType ()
	{
		// LevelType is an int attribute with no getLevelTypePtr, so only this get and has pair
		// exists for it.
		return Module1.rlt ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasLevelType ()
	{
		return Module1.rlu ((Gfc2VentilationPipe*)m_pEntity);
	}

	// 获取防腐层种类
	public int getAnticorrosiveType ()
	{
		return Module1.rlw ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasAnticorrosiveType ()
	{
		return Module1.rlx ((Gfc2VentilationPipe*)m_pEntity);
	}

	public NGfc2String getAnticorrosiveTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rly ((Gfc2VentilationPipe*)m_pEntity), false);
	}

	// 获取保护层材料
	public int getProtectMaterial ()
	{
		// ProtectMaterial (rma to rmc) and ProtectLayerMaterial (rmh to rmj) are distinct
		// attributes with distinct Module1 accessors. Swapping the two reads a different field.
		return Module1.rma ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasProtectMaterial ()
	{
		return Module1.rmb ((Gfc2VentilationPipe*)m_pEntity);
	}

	public NGfc2String getProtectMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rmc ((Gfc2VentilationPipe*)m_pEntity), false);
	}

	// 获取保护层厚度
	public double getProtectThickness ()
	{
		return Module1.rme ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasProtectThickness ()
	{
		return Module1.rmf ((Gfc2VentilationPipe*)m_pEntity);
	}

	// 获取保温层材料
	public int getProtectLayerMaterial ()
	{
		return Module1.rmh ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasProtectLayerMaterial ()
	{
		return Module1.rmi ((Gfc2VentilationPipe*)m_pEntity);
	}

	public NGfc2String getProtectLayerMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rmj ((Gfc2VentilationPipe*)m_pEntity), false);
	}

	// 获取类型名
	public int getType ()
	{
		// Type is the last of the fourteen attributes this class reads. Each of them has a
		// matching setter further down.
		return Module1.rml ((Gfc2VentilationPipe*)m_pEntity);
	}

	public bool hasType ()
	{
		return Module1.rmm ((Gfc2VentilationPipe*)m_pEntity);
	}

	public NGfc2String getTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rmn ((Gfc2VentilationPipe*)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	unsafe public NGfc2VentilationPipe() : base((void*)Gfc2Native.create("NGfc2VentilationPipe"), true) { }

	/// <summary>
	/// Setters appear in alphabetical order of key, not in getter order. Each one passes m_pEntity,
	/// a literal key and the value to Gfc2Native.set instead of going through Module1.
	/// </summary>
	unsafe public void setAnticorrosiveType(int value)
	{
		Gfc2Native.set(m_pEntity, "AnticorrosiveType", value);
	}

	unsafe public void setDescription(int value)
	{
		Gfc2Native.set(m_pEntity, "Description", value);
	}

	/// <summary>
	/// Diameter is written as a double, matching getDiameter. Every int setter in this class
	/// likewise matches the type of its getter.
	/// </summary>
	unsafe public void setDiameter(double value)
	{
		Gfc2Native.set(m_pEntity, "Diameter", value);
	}

	unsafe public void setEndPtTopElev(int value)
	{
		Gfc2Native.set(m_pEntity, "EndPtTopElev", value);
	}

	unsafe public void setEntHeight(double value)
	{
		Gfc2Native.set(m_pEntity, "EntHeight", value);
	}

	unsafe public void setLevelType(int value)
	{
		Gfc2Native.set(m_pEntity, "LevelType", value);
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
	/// This overload takes a double. An int argument converts implicitly, so an int argument also
	/// compiles and lands here.
	/// </summary>
	unsafe public void setProtectThickness(double value)
	{
		Gfc2Native.set(m_pEntity, "ProtectThickness", value);
	}

	/// <summary>
	/// The key text StartPtTopElev is the only tie to the native attribute. A typo in it is not
	/// caught at compile time.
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

	unsafe public void setType(int value)
	{
		Gfc2Native.set(m_pEntity, "Type", value);
	}
}
