/// <summary>
/// Wraps a link from a related list to one property set.
/// </summary>
public class NGfc2RelDefinesByProperties : NGfc2RelDefines
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelDefinesByProperties (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 RelatingPropertySet是个指针。如果不存在则返回 NULL
	/// </summary>
	unsafe public int getRelatingPropertySet()
	{
		// Returns an int; use getRelatingPropertySetPtr for a wrapper.
		return Module1.pww((Gfc2RelDefinesByProperties*)m_pEntity);
	}

	unsafe public bool hasRelatingPropertySet()
	{
		return Module1.pwx((Gfc2RelDefinesByProperties*)m_pEntity);
	}
	unsafe public NGfc2PropertySet getRelatingPropertySetPtr()
	{
		// The property set wrapper is non-owning; check hasRelatingPropertySet first.
		return new NGfc2PropertySet((void*)Module1.pwy((Gfc2RelDefinesByProperties*)m_pEntity), false);
	}
}
