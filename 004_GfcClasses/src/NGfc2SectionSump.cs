/*
 * Reads a native Gfc2SectionSump's Section and its EdgeInfos list. Section follows the pattern of
 * an int, a has-test and an NGfc2Section built with bOwner false. EdgeInfos is a counted list that
 * can be cleared and read by index, either as an int or as a non-owning NGfc2SumpEdgeInfo.
 */
using braletor.gfc.entity;
public class NGfc2SectionSump : NGfc2Sump
{
	public unsafe NGfc2SectionSump(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getSection()
	{
		return Module1.qdm((Gfc2SectionSump*)this.m_pEntity);
	}
	
	public unsafe bool hasSection()
	{
		return Module1.qdn((Gfc2SectionSump*)this.m_pEntity);
	}
	
	public unsafe NGfc2Section getSectionPtr()
	{
		return new NGfc2Section(Module1.qdo((Gfc2SectionSump*)this.m_pEntity), false);
	}
	
	public unsafe int getEdgeInfosCount()
	{
		return Module1.qdp((Gfc2SectionSump*)this.m_pEntity);
	}
	
	public unsafe void clearEdgeInfos()
	{
		Module1.qdq((Gfc2SectionSump*)this.m_pEntity);
	}
	
	/// <summary>
	/// C# does no range check on nIndex before passing it to Module1, so compare it with
	/// getEdgeInfosCount first.
	/// </summary>
	public unsafe int getEdgeInfos(int nIndex)
	{
		return Module1.qds((Gfc2SectionSump*)this.m_pEntity, nIndex);
	}
	
	public unsafe NGfc2SumpEdgeInfo getEdgeInfosPtr(int nIndex)
	{
		return new NGfc2SumpEdgeInfo(Module1.qdt((Gfc2SectionSump*)this.m_pEntity, nIndex), false);
	}
}
