/// <summary>
/// Wraps an aggregation link; it uses the decomposition accessors unchanged.
/// </summary>
public class NGfc2RelAggregates : NGfc2RelDecomposes
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelAggregates (void* pEntity,bool bOwner):base(pEntity,bOwner){}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	unsafe public NGfc2RelAggregates() : base((void*)Gfc2Native.create("NGfc2RelAggregates"), true) { }
}
