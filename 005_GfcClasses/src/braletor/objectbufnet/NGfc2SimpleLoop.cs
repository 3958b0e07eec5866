/*
 * Gives indexed access to a Gfc2SimpleLoop's vertexes through Module1: a count, a clear, an int
 * per index and an NGfc2SimpleVertex wrapper per index.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SimpleLoop:Entity
	{
		public unsafe NGfc2SimpleLoop(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe int getVertexesCount()
		{
			int s=GfcClasses.Module1.ugc((GfcClasses.Gfc2SimpleLoop *)m_pEntity);
			return s;
		}
		public unsafe void clearVertexes()
		{
			GfcClasses.Module1.ugd((GfcClasses.Gfc2SimpleLoop *)m_pEntity);
		}
		public unsafe int getVertexes(int  nIndex)
		{
			int s=GfcClasses.Module1.ugf((GfcClasses.Gfc2SimpleLoop *)m_pEntity,nIndex);
			return s;
		}
		public unsafe NGfc2SimpleVertex getVertexesPtr(int  nIndex)
		{
			// Each call wraps the returned pointer in a new NGfc2SimpleVertex with the owner flag
			// set to false.
			NGfc2SimpleVertex s=new NGfc2SimpleVertex(GfcClasses.Module1.ugg((GfcClasses.Gfc2SimpleLoop *)m_pEntity,nIndex),false);
			return s;
		}

	}
}
