/// <summary>
/// Wraps a link from a related list to one defining element.
/// </summary>
public class NGfc2RelDefinesByElement : NGfc2RelDefines
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelDefinesByElement (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 RelatingElement是个指针。如果不存在则返回 NULL
	/// </summary>
	unsafe public int getRelatingElement()
	{
		// Returns an int; use getRelatingElementPtr for a wrapper.
		return Module1.pwr((Gfc2RelDefinesByElement*)m_pEntity);
	}

	unsafe public bool hasRelatingElement()
	{
		return Module1.pws((Gfc2RelDefinesByElement*)m_pEntity);
	}
	unsafe public NGfc2Entity getRelatingElementPtr()
	{
		// The element wrapper is non-owning; check hasRelatingElement first.
		return new NGfc2Entity((void*)Module1.pwt((Gfc2RelDefinesByElement*)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	unsafe public NGfc2RelDefinesByElement() : base((void*)Gfc2Native.create("NGfc2RelDefinesByElement"), true) { }

	unsafe public void setRelatingElement(int value)
	{
		Gfc2Native.set(m_pEntity, "RelatingElement", value);
	}
}
