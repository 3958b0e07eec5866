/// <summary>
/// Reads a native Gfc2SectionlPile's Section, Height and TopElev. Section and TopElev each have an
/// int getter, a has-test and a Ptr getter returning a wrapper built with bOwner false, an
/// NGfc2Section or an NGfc2String respectively. Height is a double with a has-test.
/// </summary>
public class NGfc2SectionlPile : NGfc2Pile
{
	public unsafe NGfc2SectionlPile(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getSection()
	{
		return Module1.qcn((Gfc2SectionlPile*)this.m_pEntity);
	}
	
	public unsafe bool hasSection()
	{
		return Module1.qco((Gfc2SectionlPile*)this.m_pEntity);
	}
	
	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section(Module1.qcp((Gfc2SectionlPile*)this.m_pEntity), false);
	}
	
	public unsafe double getHeight()
	{
		return Module1.qcr((Gfc2SectionlPile*)this.m_pEntity);
	}
	
	public unsafe bool hasHeight()
	{
		return Module1.qcs((Gfc2SectionlPile*)this.m_pEntity);
	}
	
	public unsafe int getTopElev()
	{
		return Module1.qcu((Gfc2SectionlPile*)this.m_pEntity);
	}
	
	public unsafe bool hasTopElev()
	{
		return Module1.qcv((Gfc2SectionlPile*)this.m_pEntity);
	}
	
	public unsafe NGfc2String getTopElevPtr()
	{
		return new NGfc2String(Module1.qcw((Gfc2SectionlPile*)this.m_pEntity), false);
	}
}
