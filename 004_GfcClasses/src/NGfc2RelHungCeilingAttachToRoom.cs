/// <summary>
/// Wraps a hung ceiling-to-room attach link that carries the ceiling's height above the floor.
/// </summary>
public class NGfc2RelHungCeilingAttachToRoom : NGfc2RelAttach
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelHungCeilingAttachToRoom (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 吊顶离地高度,double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getAboveFloorHeight()
	{
		// The result only carries meaning when hasAboveFloorHeight is true.
		return Module1.pxg((Gfc2RelHungCeilingAttachToRoom*)m_pEntity);
	}

	unsafe public bool hasAboveFloorHeight()
	{
		return Module1.pxh((Gfc2RelHungCeilingAttachToRoom*)m_pEntity);
	}
}
