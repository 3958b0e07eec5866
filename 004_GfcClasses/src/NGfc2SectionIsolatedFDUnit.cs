/// <summary>
/// Reads the Section and Height of a native Gfc2SectionIsolatedFDUnit. Section comes as an int, a
/// has-test and an NGfc2Section built with bOwner false. Height is a double with its own has-test.
/// </summary>
public class NGfc2SectionIsolatedFDUnit : NGfc2IsolatedFDUnit
{
	public unsafe NGfc2SectionIsolatedFDUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getSection()
	{
		return Module1.qbj((Gfc2SectionIsolatedFDUnit*)this.m_pEntity);
	}
	
	public unsafe bool hasSection()
	{
		return Module1.qbk((Gfc2SectionIsolatedFDUnit*)this.m_pEntity);
	}
	
	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section(Module1.qbl((Gfc2SectionIsolatedFDUnit*)this.m_pEntity), false);
	}
	
	public unsafe double getHeight()
	{
		return Module1.qbn((Gfc2SectionIsolatedFDUnit*)this.m_pEntity);
	}
	
	public unsafe bool hasHeight()
	{
		return Module1.qbo((Gfc2SectionIsolatedFDUnit*)this.m_pEntity);
	}
}
