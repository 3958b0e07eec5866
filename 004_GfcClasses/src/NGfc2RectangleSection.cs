/// <summary>
/// Wraps a rectangular section. Width and height are separate optional doubles.
/// </summary>
public class NGfc2RectangleSection : NGfc2Section
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RectangleSection (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 宽度/直径,double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getWidth()
	{
		// The summary names this field as either width or diameter.
		return Module1.ptm((Gfc2RectangleSection*)m_pEntity);
	}

	unsafe public bool hasWidth()
	{
		return Module1.ptn((Gfc2RectangleSection*)m_pEntity);
	}

	/// <summary>
	/// 获取 高度,double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getHeight()
	{
		// The result only carries meaning when hasHeight is true.
		return Module1.ptp((Gfc2RectangleSection*)m_pEntity);
	}

	unsafe public bool hasHeight()
	{
		return Module1.ptq((Gfc2RectangleSection*)m_pEntity);
	}
	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2RectangleSection() : base((void*)Gfc2Native.create("NGfc2RectangleSection"), true) { }
	public unsafe void setWidth(double value)
	{
		Gfc2Native.set(m_pEntity, "Width", value);
	}
	public unsafe void setHeight(double value)
	{
		Gfc2Native.set(m_pEntity, "Height", value);
	}
}
