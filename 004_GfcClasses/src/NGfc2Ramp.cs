/// <summary>
/// Wraps a ramp entity; it adds nothing beyond the base constructor.
/// </summary>
public class NGfc2Ramp : NGfc2Entity
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2Ramp (void* pEntity,bool bOwner):base(pEntity,bOwner){}
}
