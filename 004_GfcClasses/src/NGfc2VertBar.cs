/////////////////////////////////////////////////////////////////
//  File:           NGfc2VertBar.cs
/////////////////////////////////////////////////////////////////


public unsafe class NGfc2VertBar : NGfc2Property
{
	// 构造函数
	public NGfc2VertBar (void* pEntity, bool bOwner):
		base (pEntity, bOwner)
	{
	}
	// 获取编号
	public int getID ()
	{
		// Returns the ID as an int from Module1.rps. ID has only this get and has pair, with no
		// wrapper getter.
		return Module1.rps ((Gfc2VertBar*)m_pEntity);
	}

	public bool hasID ()
	{
		return Module1.rpt ((Gfc2VertBar*)m_pEntity);
	}
	// 获取插入点
	public int getPt ()
	{
		return Module1.rpv ((Gfc2VertBar*)m_pEntity);
	}

	public bool hasPt ()
	{
		return Module1.rpw ((Gfc2VertBar*)m_pEntity);
	}

	public NGfc2Vector2d getPtPtr ()
	{
		// Wraps the insertion point pointer in a new NGfc2Vector2d rather than an NGfc2String. It
		// passes bOwner false, so the wrapper does not own that pointer.
		return new NGfc2Vector2d ((void*)Module1.rpx ((Gfc2VertBar*)m_pEntity), false);
	}
	// 获取信息
	public int getBarInfo ()
	{
		return Module1.rpz ((Gfc2VertBar*)m_pEntity);
	}

	public bool hasBarInfo ()
	{
		return Module1.rqa ((Gfc2VertBar*)m_pEntity);
	}

	public NGfc2String getBarInfoPtr ()
	{
		// Bar info uses a non-owning NGfc2String wrapper, like the Ptr getters of the entity
		// classes.
		return new NGfc2String ((void*)Module1.rqb ((Gfc2VertBar*)m_pEntity), false);
	}
}
