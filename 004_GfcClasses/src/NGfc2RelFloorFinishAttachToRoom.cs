/// <summary>
/// Wraps a floor finish-to-room attach link; its top elevation is stored as a string in metres.
/// </summary>
public class NGfc2RelFloorFinishAttachToRoom : NGfc2RelAttach
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelFloorFinishAttachToRoom (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 起点顶标高(m),变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getTopElev()
	{
		// Returns an int; read the elevation text through getTopElevPtr.
		return Module1.pxb((Gfc2RelFloorFinishAttachToRoom*)m_pEntity);
	}

	unsafe public bool hasTopElev()
	{
		return Module1.pxc((Gfc2RelFloorFinishAttachToRoom*)m_pEntity);
	}
	unsafe public NGfc2String getTopElevPtr()
	{
		// Not owned; the string belongs to this link.
		return new NGfc2String((void*)Module1.pxd((Gfc2RelFloorFinishAttachToRoom*)m_pEntity), false);
	}
}
