/// <summary>
/// Reads the attachment of a dado to a room. Wall height comes back as a double. The start and end
/// bottom elevations are text: each has an int getter, a presence check and a non-owning
/// NGfc2String wrapper. Each member makes one Module1 call on m_pEntity cast to
/// Gfc2RelDadoAttachToRoom*.
/// </summary>
public class NGfc2RelDadoAttachToRoom : NGfc2RelAttach
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2RelDadoAttachToRoom (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取 墙裙高(单位:m),double型
	/// </summary>
	/// <returns>double</returns>
	unsafe public double getHeight()
	{
		// The existing note gives metres. The value is returned as Module1 gives it, with no
		// conversion.
		return Module1.pvp((Gfc2RelDadoAttachToRoom*)m_pEntity);
	}

	unsafe public bool hasHeight()
	{
		return Module1.pvq((Gfc2RelDadoAttachToRoom*)m_pEntity);
	}

	/// <summary>
	/// 获取 起点墙裙底标高(m),变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getStartPtBottomElev()
	{
		return Module1.pvs((Gfc2RelDadoAttachToRoom*)m_pEntity);
	}

	unsafe public bool hasStartPtBottomElev()
	{
		return Module1.pvt((Gfc2RelDadoAttachToRoom*)m_pEntity);
	}
	unsafe public NGfc2String getStartPtBottomElevPtr()
	{
		// Start and end elevations are separate fields, each with its own Module1 calls. Having
		// one does not imply having the other.
		return new NGfc2String((void*)Module1.pvu((Gfc2RelDadoAttachToRoom*)m_pEntity), false);
	}

	/// <summary>
	/// 获取 终点墙裙底标高(m),变体集合类型
	/// </summary>
	/// <returns>NGfc2String</returns>
	unsafe public int getEndPtBottomElev()
	{
		return Module1.pvw((Gfc2RelDadoAttachToRoom*)m_pEntity);
	}

	unsafe public bool hasEndPtBottomElev()
	{
		return Module1.pvx((Gfc2RelDadoAttachToRoom*)m_pEntity);
	}
	unsafe public NGfc2String getEndPtBottomElevPtr()
	{
		return new NGfc2String((void*)Module1.pvy((Gfc2RelDadoAttachToRoom*)m_pEntity), false);
	}
}
