/*
 * Wraps a Gfc2SectionSump pointer held in m_pEntity and reads it through Module1. It adds a
 * section and an indexed list of edge infos to the members inherited from NGfc2Sump. The accessors
 * here cast m_pEntity to Gfc2SectionSump*, and the inherited ones cast the same pointer to
 * Gfc2Sump*.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SectionSump:NGfc2Sump
	{
		public unsafe NGfc2SectionSump(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe int getSection()
		{
			int s=GfcClasses.Module1.uff((GfcClasses.Gfc2SectionSump *)m_pEntity);
			return s;
		}
		public unsafe bool hasSection()
		{
			bool s=GfcClasses.Module1.ufg((GfcClasses.Gfc2SectionSump *)m_pEntity);
			return s;
		}
		public unsafe NGfc2Section getSectionPtr()
		{
			NGfc2Section s=new NGfc2Section(GfcClasses.Module1.ufh((GfcClasses.Gfc2SectionSump *)m_pEntity),false);
			return s;
		}
		public unsafe int getEdgeInfosCount()
		{
			int s=GfcClasses.Module1.ufi((GfcClasses.Gfc2SectionSump *)m_pEntity);
			return s;
		}
		public unsafe void clearEdgeInfos()
		{
			GfcClasses.Module1.ufj((GfcClasses.Gfc2SectionSump *)m_pEntity);
		}
		public unsafe int getEdgeInfos(int  nIndex)
		{
			int s=GfcClasses.Module1.ufl((GfcClasses.Gfc2SectionSump *)m_pEntity,nIndex);
			return s;
		}
		public unsafe NGfc2SumpEdgeInfo getEdgeInfosPtr(int  nIndex)
		{
			// Builds a new NGfc2SumpEdgeInfo on every call, with the owner flag set to false.
			// nIndex reaches Module1 unchanged, and this wrapper does no check on it.
			NGfc2SumpEdgeInfo s=new NGfc2SumpEdgeInfo(GfcClasses.Module1.ufm((GfcClasses.Gfc2SectionSump *)m_pEntity,nIndex),false);
			return s;
		}

	}
}
