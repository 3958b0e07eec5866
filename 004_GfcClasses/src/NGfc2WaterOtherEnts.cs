/////////////////////////////////////////////////////////////////
//  File:           NGfc2WaterOtherEnts.cs
/////////////////////////////////////////////////////////////////


public unsafe class NGfc2WaterOtherEnts : NGfc2Entity
{
	// 构造函数
	public NGfc2WaterOtherEnts (void* pEntity, bool bOwner):
		base (pEntity, bOwner)
	{
	}

	// 获取说明
	public int getDescription ()
	{
		// Casts m_pEntity to Gfc2WaterOtherEnts* with no runtime type check and returns the int
		// that Module1.rqq gives.
		return Module1.rqq ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public bool hasDescription ()
	{
		return Module1.rqr ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public NGfc2String getDescriptionPtr ()
	{
		// The NGfc2String is constructed with bOwner false, so it does not own the pointer from
		// Module1.rqs.
		return new NGfc2String ((void*)Module1.rqs ((Gfc2WaterOtherEnts*)m_pEntity), false);
	}

	// 获取材料
	public int getMaterial ()
	{
		return Module1.rqu ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public bool hasMaterial ()
	{
		return Module1.rqv ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public NGfc2String getMaterialPtr ()
	{
		return new NGfc2String ((void*)Module1.rqw ((Gfc2WaterOtherEnts*)m_pEntity), false);
	}

	// 获取管线类型
	public int getPipeType ()
	{
		return Module1.rqy ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public bool hasPipeType ()
	{
		return Module1.rqz ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public NGfc2String getPipeTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rra ((Gfc2WaterOtherEnts*)m_pEntity), false);
	}

	// 获取管径
	public double getDiameter ()
	{
		// Diameter is read as a double and has no Ptr getter.
		return Module1.rrc ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public bool hasDiameter ()
	{
		return Module1.rrd ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	// 获取管线长度
	public int getPipeLen ()
	{
		// PipeLen is an int but, like Diameter, offers only a get and has pair, with no string
		// wrapper.
		return Module1.rrf ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public bool hasPipeLen ()
	{
		return Module1.rrg ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	// 获取系统类型
	public int getSystemType ()
	{
		return Module1.rri ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public bool hasSystemType ()
	{
		return Module1.rrj ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public NGfc2String getSystemTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rrk ((Gfc2WaterOtherEnts*)m_pEntity), false);
	}

	// 获取底标高
	public int getDevElev ()
	{
		// DevElev is read as an int with a wrapper getter, the same shape as the pipe part bottom
		// elevation in NGfc2VentWaterPipeParts.
		return Module1.rrm ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public bool hasDevElev ()
	{
		return Module1.rrn ((Gfc2WaterOtherEnts*)m_pEntity);
	}

	public NGfc2String getDevElevPtr ()
	{
		return new NGfc2String ((void*)Module1.rro ((Gfc2WaterOtherEnts*)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	unsafe public NGfc2WaterOtherEnts() : base((void*)Gfc2Native.create("NGfc2WaterOtherEnts"), true) { }

	/// <summary>
	/// Each of the seven attributes read above has a setter here. Every setter passes a literal key
	/// and the value to Gfc2Native.set rather than using Module1.
	/// </summary>
	unsafe public void setDescription(int value)
	{
		Gfc2Native.set(m_pEntity, "Description", value);
	}

	unsafe public void setDevElev(int value)
	{
		Gfc2Native.set(m_pEntity, "DevElev", value);
	}

	/// <summary>
	/// Takes a double to match getDiameter. An int argument converts implicitly and also resolves
	/// to this method.
	/// </summary>
	unsafe public void setDiameter(double value)
	{
		Gfc2Native.set(m_pEntity, "Diameter", value);
	}

	unsafe public void setMaterial(int value)
	{
		Gfc2Native.set(m_pEntity, "Material", value);
	}

	unsafe public void setPipeLen(int value)
	{
		Gfc2Native.set(m_pEntity, "PipeLen", value);
	}

	unsafe public void setPipeType(int value)
	{
		Gfc2Native.set(m_pEntity, "PipeType", value);
	}

	unsafe public void setSystemType(int value)
	{
		Gfc2Native.set(m_pEntity, "SystemType", value);
	}
}
