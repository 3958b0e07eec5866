/// <summary>
/// Wraps a native 2D preimage curve; each optional field has a has* check that should be read
/// before its getter.
/// </summary>
public class NGfc2PreimageCurve2d : NGfc2Curve2d
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2PreimageCurve2d (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 NGfc2Intervald ，如果不存在则返回 NULL
	/// </summary>
	/// <returns>NGfc2Intervald</returns>
	unsafe public int getRange()
	{
		// Returns an int from the native helper, not an interval; use getRangePtr for a wrapper.
		return Module1.ped((Gfc2PreimageCurve2d*)m_pEntity);
	}

	/// <summary>
	/// Check this before getRangePtr, since the pointer may not be set when the range is absent.
	/// </summary>
	unsafe public bool hasRange()
	{
		return Module1.pee((Gfc2PreimageCurve2d*)m_pEntity);
	}
	unsafe public NGfc2Intervald getRangePtr()
	{
		// Built with bOwner false, so the interval belongs to this curve.
		return new NGfc2Intervald((void*)Module1.pef((Gfc2PreimageCurve2d*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 是否反转,bool型
	/// </summary>
	/// <returns>bool</returns>
	unsafe public bool getReversed()
	{
		// The result only carries meaning when hasReversed is true.
		return Module1.peh((Gfc2PreimageCurve2d*)m_pEntity);
	}

	unsafe public bool hasReversed()
	{
		return Module1.pei((Gfc2PreimageCurve2d*)m_pEntity);
	}

	/// <summary>
	/// 获取 NGfc2Surface ，如果不存在则返回 NULL
	/// </summary>
	/// <returns>NGfc2Surface</returns>
	unsafe public int getBase()
	{
		return Module1.pek((Gfc2PreimageCurve2d*)m_pEntity);
	}

	unsafe public bool hasBase()
	{
		return Module1.pel((Gfc2PreimageCurve2d*)m_pEntity);
	}
	unsafe public NGfc2Surface getBasePtr()
	{
		// Not owned; the surface wrapper must not outlive this curve.
		return new NGfc2Surface((void*)Module1.pem((Gfc2PreimageCurve2d*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 NGfc2Curve3d ，如果不存在则返回 NULL
	/// </summary>
	/// <returns>NGfc2Curve3d</returns>
	unsafe public int getCurve()
	{
		return Module1.peo((Gfc2PreimageCurve2d*)m_pEntity);
	}

	unsafe public bool hasCurve()
	{
		return Module1.pep((Gfc2PreimageCurve2d*)m_pEntity);
	}
	unsafe public NGfc2Curve3d getCurvePtr()
	{
		// Not owned; the 3D curve wrapper must not outlive this curve.
		return new NGfc2Curve3d((void*)Module1.peq((Gfc2PreimageCurve2d*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 容差,double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getTolerance()
	{
		// The result only carries meaning when hasTolerance is true.
		return Module1.pes((Gfc2PreimageCurve2d*)m_pEntity);
	}

	unsafe public bool hasTolerance()
	{
		return Module1.pet((Gfc2PreimageCurve2d*)m_pEntity);
	}
}
