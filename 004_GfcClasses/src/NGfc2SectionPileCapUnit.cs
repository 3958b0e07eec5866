/*
 * Reads the Section and Height of a native Gfc2SectionPileCapUnit. Section comes as an int, a
 * has-test and an NGfc2Section built with bOwner false. Height is a double with its own has-test.
 */
using braletor.gfc.entity;
public class NGfc2SectionPileCapUnit : NGfc2PileCapUnit
{
	public unsafe NGfc2SectionPileCapUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getSection()
	{
		return Module1.qcz((Gfc2SectionPileCapUnit*)this.m_pEntity);
	}
	
	public unsafe bool hasSection()
	{
		return Module1.qda((Gfc2SectionPileCapUnit*)this.m_pEntity);
	}
	
	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section(Module1.qdb((Gfc2SectionPileCapUnit*)this.m_pEntity), false);
	}
	
	public unsafe double getHeight()
	{
		return Module1.qdd((Gfc2SectionPileCapUnit*)this.m_pEntity);
	}
	
	public unsafe bool hasHeight()
	{
		return Module1.qde((Gfc2SectionPileCapUnit*)this.m_pEntity);
	}
}
