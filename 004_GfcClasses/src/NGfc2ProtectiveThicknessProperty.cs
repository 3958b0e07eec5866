/// <summary>
/// Wraps the protective thickness property, keyed by element type id. Check each has* method before
/// trusting a value.
/// </summary>
public class NGfc2ProtectiveThicknessProperty : NGfc2Property
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2ProtectiveThicknessProperty (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 构件类型ID,int型
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getElementTypeId()
	{
		return Module1.phm((Gfc2ProtectiveThicknessProperty*)m_pEntity);
	}

	unsafe public bool hasElementTypeId()
	{
		return Module1.phn((Gfc2ProtectiveThicknessProperty*)m_pEntity);
	}

	/// <summary>
	/// 获取 数值,double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getValue()
	{
		// The result only carries meaning when hasValue is true.
		return Module1.php((Gfc2ProtectiveThicknessProperty*)m_pEntity);
	}

	unsafe public bool hasValue()
	{
		return Module1.phq((Gfc2ProtectiveThicknessProperty*)m_pEntity);
	}
}
