/// <summary>
/// Holds only the related-objects list. Module1 handles count, clear and indexed reads on
/// Gfc2RelDefines*, and Gfc2Native.add appends by field name.
/// </summary>
public class NGfc2RelDefines : NGfc2RelationShip
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelDefines (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 RelatedObjects是个指针向量,指针个数:getRelatedObjectsCount
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getRelatedObjectsCount()
	{
		return Module1.pwk((Gfc2RelDefines*)m_pEntity);
	}

	/// <summary>
	/// 清空RelatedObjects
	/// </summary>
	unsafe public void clearRelatedObjects()
	{
		Module1.pwl((Gfc2RelDefines*)m_pEntity);
	}

	unsafe public int getRelatedObjects(int nIndex)
	{
		// nIndex goes to native code without any check against getRelatedObjectsCount.
		return Module1.pwn((Gfc2RelDefines*)m_pEntity, nIndex);
	}
	unsafe public NGfc2Object getRelatedObjectsPtr(int nIndex)
	{
		return new NGfc2Object((void*)Module1.pwo((Gfc2RelDefines*)m_pEntity, nIndex), false);
	}

	unsafe public void addRelatedObjects(int value)
	{
		// Adds to the existing list rather than replacing it.
		Gfc2Native.add(m_pEntity, "RelatedObjects", value);
	}
}
