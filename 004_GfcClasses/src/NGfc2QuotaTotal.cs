/// <summary>
/// Reads a quota total record through a native pointer; the class has no setters. It covers six
/// text fields: code, sub-code, name, content, unit and memo, plus quantity. Each field follows the
/// same triple: an int getter, a presence check, and a ...Ptr method that wraps the native string
/// as a non-owning NGfc2String. All calls cast m_pEntity to Gfc2QuotaTotal* and hand it to a
/// distinct Module1 function, so nothing is shared between fields except that pointer.
/// </summary>
public class NGfc2QuotaTotal : NGfc2Property
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2QuotaTotal (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 编码,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getCode()
	{
		// Returns Module1's int unchanged and does not consult hasCode. Call hasCode first when
		// the field may be absent.
		return Module1.piq((Gfc2QuotaTotal*)m_pEntity);
	}

	unsafe public bool hasCode()
	{
		return Module1.pir((Gfc2QuotaTotal*)m_pEntity);
	}
	unsafe public NGfc2String getCodePtr()
	{
		// Passing false keeps this wrapper from taking full control of the string held by the
		// total record. Two calls give two separate wrapper objects.
		return new NGfc2String((void*)Module1.pis((Gfc2QuotaTotal*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 子目编码,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getSubCode()
	{
		return Module1.piu((Gfc2QuotaTotal*)m_pEntity);
	}

	unsafe public bool hasSubCode()
	{
		return Module1.piv((Gfc2QuotaTotal*)m_pEntity);
	}
	/// <summary>
	/// The sub-code has its own Module1 calls, separate from the code above. Reading one says
	/// nothing about whether the other is present.
	/// </summary>
	unsafe public NGfc2String getSubCodePtr()
	{
		return new NGfc2String((void*)Module1.piw((Gfc2QuotaTotal*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 名称,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getName()
	{
		return Module1.piy((Gfc2QuotaTotal*)m_pEntity);
	}

	unsafe public bool hasName()
	{
		return Module1.piz((Gfc2QuotaTotal*)m_pEntity);
	}
	unsafe public NGfc2String getNamePtr()
	{
		return new NGfc2String((void*)Module1.pja((Gfc2QuotaTotal*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 内容,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getContent()
	{
		return Module1.pjc((Gfc2QuotaTotal*)m_pEntity);
	}

	unsafe public bool hasContent()
	{
		return Module1.pjd((Gfc2QuotaTotal*)m_pEntity);
	}
	unsafe public NGfc2String getContentPtr()
	{
		return new NGfc2String((void*)Module1.pje((Gfc2QuotaTotal*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 单位,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getUnit()
	{
		return Module1.pjg((Gfc2QuotaTotal*)m_pEntity);
	}

	unsafe public bool hasUnit()
	{
		return Module1.pjh((Gfc2QuotaTotal*)m_pEntity);
	}
	unsafe public NGfc2String getUnitPtr()
	{
		return new NGfc2String((void*)Module1.pji((Gfc2QuotaTotal*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 工程量,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getQuantity()
	{
		// Quantity, like every field here, is text. Numbers have to be parsed from getQuantityPtr
		// by the caller.
		return Module1.pjk((Gfc2QuotaTotal*)m_pEntity);
	}

	unsafe public bool hasQuantity()
	{
		return Module1.pjl((Gfc2QuotaTotal*)m_pEntity);
	}
	unsafe public NGfc2String getQuantityPtr()
	{
		return new NGfc2String((void*)Module1.pjm((Gfc2QuotaTotal*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 备注,变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getMemo()
	{
		return Module1.pjo((Gfc2QuotaTotal*)m_pEntity);
	}

	unsafe public bool hasMemo()
	{
		return Module1.pjp((Gfc2QuotaTotal*)m_pEntity);
	}
	unsafe public NGfc2String getMemoPtr()
	{
		return new NGfc2String((void*)Module1.pjq((Gfc2QuotaTotal*)m_pEntity), false);
	}
}
