/// <summary>
/// Wraps a relationship; it serves as the common base of the Rel* wrappers.
/// </summary>
public class NGfc2RelationShip : NGfc2Root
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelationShip (void* pEntity,bool bOwner):base(pEntity,bOwner){}
}
