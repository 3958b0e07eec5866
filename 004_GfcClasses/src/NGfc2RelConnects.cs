/// <summary>
/// Wraps a connection link; it has no accessors of its own.
/// </summary>
public class NGfc2RelConnects : NGfc2RelationShip
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelConnects (void* pEntity,bool bOwner):base(pEntity,bOwner){}
}
