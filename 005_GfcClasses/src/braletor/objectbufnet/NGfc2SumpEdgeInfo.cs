/*
 * Reads a Gfc2SumpEdgeInfo, the element type that NGfc2SectionSump's getEdgeInfosPtr returns. It
 * gives an input mode enum and a counted list of double parameters.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SumpEdgeInfo:NGfc2EdgeInfo
	{
		public unsafe NGfc2SumpEdgeInfo(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe Gfc2SlopeInputEnum getInputMode()
		{
			Gfc2SlopeInputEnum s=GfcClasses.Module1.uqd((GfcClasses.Gfc2SumpEdgeInfo *)m_pEntity);
			return s;
		}
		public unsafe bool hasInputMode()
		{
			bool s=GfcClasses.Module1.uqe((GfcClasses.Gfc2SumpEdgeInfo *)m_pEntity);
			return s;
		}
		public unsafe int getParamsCount()
		{
			int s=GfcClasses.Module1.uqf((GfcClasses.Gfc2SumpEdgeInfo *)m_pEntity);
			return s;
		}
		public unsafe void clearParams()
		{
			GfcClasses.Module1.uqg((GfcClasses.Gfc2SumpEdgeInfo *)m_pEntity);
		}
		/// <summary>
		/// nIndex goes to Module1 unchanged. Unlike the other lists in these classes, the elements
		/// here are plain doubles with no Ptr form.
		/// </summary>
		public unsafe double getParams(int  nIndex)
		{
			double s=GfcClasses.Module1.uqi((GfcClasses.Gfc2SumpEdgeInfo *)m_pEntity,nIndex);
			return s;
		}

	}
}
