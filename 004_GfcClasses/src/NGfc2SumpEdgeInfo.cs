/*
 * Reads a sump edge's InputMode, cast to NGfc2SlopeInputEnum, with a has-test. It also reads the
 * Params list of doubles, which can be counted, cleared and read by index. There is no add method
 * and no Ptr getter.
 */
using GfcClasses;
public class NGfc2SumpEdgeInfo : NGfc2EdgeInfo
{
	public unsafe NGfc2SumpEdgeInfo(void* pEntity, bool bOwner)
		: base(pEntity, bOwner)
	{
	}

	public unsafe NGfc2SlopeInputEnum getInputMode()
	{
		return (NGfc2SlopeInputEnum)Module1.qyn((Gfc2SumpEdgeInfo*)m_pEntity);
	}

	public unsafe bool hasInputMode()
	{
		return Module1.qyo((Gfc2SumpEdgeInfo*)m_pEntity);
	}

	public unsafe int getParamsCount()
	{
		return Module1.qyp((Gfc2SumpEdgeInfo*)m_pEntity);
	}

	public unsafe void clearParams()
	{
		Module1.qyq((Gfc2SumpEdgeInfo*)m_pEntity);
	}

	public unsafe double getParams(int nIndex)
	{
		return Module1.qys((Gfc2SumpEdgeInfo*)m_pEntity, nIndex);
	}

}
