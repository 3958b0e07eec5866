/// <summary>
/// Reads a quota detail record through a native pointer; the class has no setters. Floor number and
/// entity ID come back as plain ints. Unit, expression, quantity and memo each have three members:
/// an int getter, a presence check, and a ...Ptr method that wraps the native string in a
/// non-owning NGfc2String. Every read is a single Module1 call on m_pEntity cast to
/// Gfc2QuotaDetail*.
/// </summary>
public class NGfc2QuotaDetail : NGfc2Property
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2QuotaDetail (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 楼层,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getFloorNum()
	{
		return Module1.pht((Gfc2QuotaDetail*)m_pEntity);
	}

	unsafe public bool hasFloorNum()
	{
		return Module1.phu((Gfc2QuotaDetail*)m_pEntity);
	}

	/// <summary>
	/// 获取 图元ID,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getEntityID()
	{
		return Module1.phw((Gfc2QuotaDetail*)m_pEntity);
	}

	unsafe public bool hasEntityID()
	{
		return Module1.phx((Gfc2QuotaDetail*)m_pEntity);
	}

	/// <summary>
	/// 获取 单位,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getUnit()
	{
		// Returns the int form of the unit field. The text itself comes from getUnitPtr.
		return Module1.phz((Gfc2QuotaDetail*)m_pEntity);
	}

	unsafe public bool hasUnit()
	{
		return Module1.pia((Gfc2QuotaDetail*)m_pEntity);
	}
	unsafe public NGfc2String getUnitPtr()
	{
		// bOwner is false, so this NGfc2String does not take full control of the native string. A
		// new wrapper is built on every call.
		return new NGfc2String((void*)Module1.pib((Gfc2QuotaDetail*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 表达式,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getExpress()
	{
		return Module1.pid((Gfc2QuotaDetail*)m_pEntity);
	}

	unsafe public bool hasExpress()
	{
		return Module1.pie((Gfc2QuotaDetail*)m_pEntity);
	}
	unsafe public NGfc2String getExpressPtr()
	{
		return new NGfc2String((void*)Module1.pif((Gfc2QuotaDetail*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 工程量,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getQuantity()
	{
		// Quantity is kept as a string entity, not a double. A caller who wants a number has to
		// parse the text from getQuantityPtr.
		return Module1.pih((Gfc2QuotaDetail*)m_pEntity);
	}

	unsafe public bool hasQuantity()
	{
		return Module1.pii((Gfc2QuotaDetail*)m_pEntity);
	}
	unsafe public NGfc2String getQuantityPtr()
	{
		return new NGfc2String((void*)Module1.pij((Gfc2QuotaDetail*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 备注,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getMemo()
	{
		return Module1.pil((Gfc2QuotaDetail*)m_pEntity);
	}

	unsafe public bool hasMemo()
	{
		return Module1.pim((Gfc2QuotaDetail*)m_pEntity);
	}
	unsafe public NGfc2String getMemoPtr()
	{
		return new NGfc2String((void*)Module1.pin((Gfc2QuotaDetail*)m_pEntity), false);
	}
}
