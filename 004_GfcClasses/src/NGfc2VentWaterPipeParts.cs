/////////////////////////////////////////////////////////////////
//  File:           NGfc2VentWaterPipeParts.cs
/////////////////////////////////////////////////////////////////


public unsafe class NGfc2VentWaterPipeParts : NGfc2Entity
{
	// 构造函数
	public NGfc2VentWaterPipeParts (void* pEntity, bool bOwner):
		base (pEntity, bOwner)
	{
	}

	// 获取说明
	public int getDescription ()
	{
		// Casts m_pEntity to Gfc2VentWaterPipeParts* and returns the int that Module1.rot yields.
		// C# does not check the pointee type of a pointer cast, so the wrapper must have been
		// built over that native type.
		return Module1.rot ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public bool hasDescription ()
	{
		return Module1.rou ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	/// <summary>
	/// Wraps the pointer returned by Module1.rov in a new NGfc2String with bOwner false. Unlike the
	/// parameterless constructor, which passes true for the object it creates, this wrapper does
	/// not take ownership of that pointer.
	/// </summary>
	public NGfc2String getDescriptionPtr ()
	{
		return new NGfc2String ((void*)Module1.rov ((Gfc2VentWaterPipeParts*)m_pEntity), false);
	}

	// 获取管件类别
	public int getClass ()
	{
		return Module1.rox ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public bool hasClass ()
	{
		return Module1.roy ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public NGfc2String getClassPtr ()
	{
		return new NGfc2String ((void*)Module1.roz ((Gfc2VentWaterPipeParts*)m_pEntity), false);
	}

	// 获取连接规格
	public int getStander ()
	{
		return Module1.rpb ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public bool hasStander ()
	{
		return Module1.rpc ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public NGfc2String getStanderPtr ()
	{
		return new NGfc2String ((void*)Module1.rpd ((Gfc2VentWaterPipeParts*)m_pEntity), false);
	}

	// 获取连接方式
	public int getLinkType ()
	{
		return Module1.rpf ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public bool hasLinkType ()
	{
		return Module1.rpg ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public NGfc2String getLinkTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rph ((Gfc2VentWaterPipeParts*)m_pEntity), false);
	}

	// 获取系统类别
	public int getSystemType ()
	{
		return Module1.rpj ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public bool hasSystemType ()
	{
		return Module1.rpk ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public NGfc2String getSystemTypePtr ()
	{
		return new NGfc2String ((void*)Module1.rpl ((Gfc2VentWaterPipeParts*)m_pEntity), false);
	}

	// 获取管件底标高
	public int getPipeDevElev ()
	{
		// The bottom elevation is read back as an int. Like the other five attributes, it has a
		// get, has and Ptr trio of accessors.
		return Module1.rpn ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public bool hasPipeDevElev ()
	{
		return Module1.rpo ((Gfc2VentWaterPipeParts*)m_pEntity);
	}

	public NGfc2String getPipeDevElevPtr ()
	{
		return new NGfc2String ((void*)Module1.rpp ((Gfc2VentWaterPipeParts*)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	unsafe public NGfc2VentWaterPipeParts() : base((void*)Gfc2Native.create("NGfc2VentWaterPipeParts"), true) { }

	/// <summary>
	/// Setters bypass the Module1 accessors the getters use. They hand m_pEntity, a literal key and
	/// the value to Gfc2Native.set. The key string is the only link to the attribute written:
	/// renaming the method leaves the key unchanged, and a misspelt key still compiles.
	/// </summary>
	unsafe public void setClass(int value)
	{
		Gfc2Native.set(m_pEntity, "Class", value);
	}

	unsafe public void setDescription(int value)
	{
		Gfc2Native.set(m_pEntity, "Description", value);
	}

	unsafe public void setLinkType(int value)
	{
		Gfc2Native.set(m_pEntity, "LinkType", value);
	}

	unsafe public void setPipeDevElev(int value)
	{
		Gfc2Native.set(m_pEntity, "PipeDevElev", value);
	}

	unsafe public void setStander(int value)
	{
		Gfc2Native.set(m_pEntity, "Stander", value);
	}

	unsafe public void setSystemType(int value)
	{
		Gfc2Native.set(m_pEntity, "SystemType", value);
	}
}
