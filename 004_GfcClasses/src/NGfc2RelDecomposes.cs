/// <summary>
/// Holds one relating object and a list of related objects. Reads go through Module1 on m_pEntity
/// cast to Gfc2RelDecomposes*. Writes go through Gfc2Native by field name: setRelatingObject
/// replaces the single link, and addRelatedObjects appends to the list.
/// </summary>
public class NGfc2RelDecomposes : NGfc2RelationShip
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelDecomposes (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 RelatingObject是个指针。如果不存在则返回 NULL
	/// </summary>
	unsafe public int getRelatingObject()
	{
		return Module1.pwb((Gfc2RelDecomposes*)m_pEntity);
	}

	unsafe public bool hasRelatingObject()
	{
		return Module1.pwc((Gfc2RelDecomposes*)m_pEntity);
	}
	unsafe public NGfc2Object getRelatingObjectPtr()
	{
		return new NGfc2Object((void*)Module1.pwd((Gfc2RelDecomposes*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 RelatedObjects是个指针向量,指针个数:getRelatedObjectsCount
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getRelatedObjectsCount()
	{
		return Module1.pwe((Gfc2RelDecomposes*)m_pEntity);
	}

	/// <summary>
	/// 清空RelatedObjects
	/// </summary>
	unsafe public void clearRelatedObjects()
	{
		Module1.pwf((Gfc2RelDecomposes*)m_pEntity);
	}

	unsafe public int getRelatedObjects(int nIndex)
	{
		// nIndex is passed to native code unchecked. This class does no range test against
		// getRelatedObjectsCount.
		return Module1.pwh((Gfc2RelDecomposes*)m_pEntity, nIndex);
	}
	unsafe public NGfc2Object getRelatedObjectsPtr(int nIndex)
	{
		// Builds a fresh non-owning NGfc2Object for the entry at nIndex, again with no index check
		// here.
		return new NGfc2Object((void*)Module1.pwi((Gfc2RelDecomposes*)m_pEntity, nIndex), false);
	}

	unsafe public void addRelatedObjects(int value)
	{
		// Appends one int under "RelatedObjects". Calling clearRelatedObjects first is the only
		// way shown to start the list over.
		Gfc2Native.add(m_pEntity, "RelatedObjects", value);
	}

	unsafe public void setRelatingObject(int value)
	{
		Gfc2Native.set(m_pEntity, "RelatingObject", value);
	}
}
