/// <summary>
/// Reads the ApexIndex, RangeV, RangeU, Directrix1 and Directrix2 fields of a native
/// Gfc2RuledSurface. The ranges come back as NGfc2Intervald wrappers and the directrices as
/// NGfc2Curve3d wrappers, all built with bOwner false. Each of these sits beside an int getter and
/// a has-test.
/// </summary>
public class NGfc2RuledSurface : NGfc2Surface
{
	public unsafe NGfc2RuledSurface(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	/// <summary>
	/// ApexIndex is returned as a plain int. Unlike the other int getters in this class, it has no
	/// Ptr companion returning a wrapper.
	/// </summary>
	public unsafe int getApexIndex()
	{
		return Module1.qag((Gfc2RuledSurface*)this.m_pEntity);
	}
	
	public unsafe bool hasApexIndex()
	{
		return Module1.qah((Gfc2RuledSurface*)this.m_pEntity);
	}
	
	public unsafe int getRangeV()
	{
		return Module1.qaj((Gfc2RuledSurface*)this.m_pEntity);
	}
	
	public unsafe bool hasRangeV()
	{
		return Module1.qak((Gfc2RuledSurface*)this.m_pEntity);
	}
	
	public unsafe NGfc2Intervald getRangeVPtr()
	{
		return new NGfc2Intervald(Module1.qal((Gfc2RuledSurface*)this.m_pEntity), false);
	}
	
	public unsafe int getRangeU()
	{
		return Module1.qan((Gfc2RuledSurface*)this.m_pEntity);
	}
	
	public unsafe bool hasRangeU()
	{
		return Module1.qao((Gfc2RuledSurface*)this.m_pEntity);
	}
	
	public unsafe NGfc2Intervald getRangeUPtr()
	{
		return new NGfc2Intervald(Module1.qap((Gfc2RuledSurface*)this.m_pEntity), false);
	}
	
	public unsafe int getDirectrix1()
	{
		return Module1.qar((Gfc2RuledSurface*)this.m_pEntity);
	}
	
	public unsafe bool hasDirectrix1()
	{
		return Module1.qas((Gfc2RuledSurface*)this.m_pEntity);
	}
	
	public unsafe NGfc2Curve3d getDirectrix1Ptr()
	{
		return new NGfc2Curve3d(Module1.qat((Gfc2RuledSurface*)this.m_pEntity), false);
	}
	
	public unsafe int getDirectrix2()
	{
		return Module1.qav((Gfc2RuledSurface*)this.m_pEntity);
	}
	
	public unsafe bool hasDirectrix2()
	{
		return Module1.qaw((Gfc2RuledSurface*)this.m_pEntity);
	}
	
	public unsafe NGfc2Curve3d getDirectrix2Ptr()
	{
		return new NGfc2Curve3d(Module1.qax((Gfc2RuledSurface*)this.m_pEntity), false);
	}
}
