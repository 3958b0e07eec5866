/// <summary>
/// Exposes the IsSetRidgeLine field of a native edge info as a bool getter and a bool has-test,
/// both forwarded to Module1.
/// </summary>
public class NGfc2RidgeLineEdgeInfo : NGfc2EdgeInfo
{
	public unsafe NGfc2RidgeLineEdgeInfo(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe bool getIsSetRidgeLine()
	{
		return Module1.pzj((Gfc2RidgeLineEdgeInfo*)this.m_pEntity);
	}
	
	public unsafe bool hasIsSetRidgeLine()
	{
		return Module1.pzk((Gfc2RidgeLineEdgeInfo*)this.m_pEntity);
	}
}
