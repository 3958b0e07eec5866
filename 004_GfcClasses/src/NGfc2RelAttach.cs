/// <summary>
/// Wraps an attach link. It adds one relating object to the related list it inherits.
/// </summary>
public class NGfc2RelAttach : NGfc2RelDefines
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelAttach (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 RelatingObject是个指针。如果不存在则返回 NULL
	/// </summary>
	unsafe public int getRelatingObject()
	{
		// Returns an int; use getRelatingObjectPtr for a wrapper.
		return Module1.pvi((Gfc2RelAttach*)m_pEntity);
	}

	unsafe public bool hasRelatingObject()
	{
		return Module1.pvj((Gfc2RelAttach*)m_pEntity);
	}
	unsafe public NGfc2Object getRelatingObjectPtr()
	{
		// Not owned; check hasRelatingObject first.
		return new NGfc2Object((void*)Module1.pvk((Gfc2RelAttach*)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	unsafe public NGfc2RelAttach() : base((void*)Gfc2Native.create("NGfc2RelAttach"), true) { }

	unsafe public void setRelatingObject(int value)
	{
		Gfc2Native.set(m_pEntity, "RelatingObject", value);
	}
}
