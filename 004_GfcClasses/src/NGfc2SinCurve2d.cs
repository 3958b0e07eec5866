/// <summary>
/// Reads the Pos, DirX, A, B, Range and ClockSign fields of a native Gfc2SinCurve2d. Pos and DirX
/// each come as an int, a has-test and an NGfc2Vector2d built with bOwner false. Range follows the
/// same pattern with an NGfc2Intervald. A and B are doubles and ClockSign is an int, and each of
/// these three has only a has-test.
/// </summary>
public class NGfc2SinCurve2d : NGfc2Curve2d
{
	public unsafe NGfc2SinCurve2d(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getPos()
	{
		return Module1.qfh((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe bool hasPos()
	{
		return Module1.qfi((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe NGfc2Vector2d getPosPtr()
	{
		return new NGfc2Vector2d(Module1.qfj((Gfc2SinCurve2d*)this.m_pEntity), false);
	}
	
	public unsafe int getDirX()
	{
		return Module1.qfl((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe bool hasDirX()
	{
		return Module1.qfm((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe NGfc2Vector2d getDirXPtr()
	{
		return new NGfc2Vector2d(Module1.qfn((Gfc2SinCurve2d*)this.m_pEntity), false);
	}
	
	public unsafe double getA()
	{
		return Module1.qfp((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe bool hasA()
	{
		return Module1.qfq((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe double getB()
	{
		return Module1.qfs((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe bool hasB()
	{
		return Module1.qft((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe int getRange()
	{
		return Module1.qfv((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe bool hasRange()
	{
		return Module1.qfw((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe NGfc2Intervald getRangePtr()
	{
		return new NGfc2Intervald(Module1.qfx((Gfc2SinCurve2d*)this.m_pEntity), false);
	}
	
	/// <summary>
	/// ClockSign is returned as the raw int from Module1.qfz, with no wrapper. This class does not
	/// limit or check its values.
	/// </summary>
	public unsafe int getClockSign()
	{
		return Module1.qfz((Gfc2SinCurve2d*)this.m_pEntity);
	}
	
	public unsafe bool hasClockSign()
	{
		return Module1.qga((Gfc2SinCurve2d*)this.m_pEntity);
	}
}
