/// <summary>
/// Exposes the RolledEdgeFactor field of a native edge info as a double getter and a bool has-test,
/// both read through Module1.
/// </summary>
public class NGfc2RolledEdgeFactorEdgeInfo : NGfc2EdgeInfo
{
	public unsafe NGfc2RolledEdgeFactorEdgeInfo(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe double getRolledEdgeFactor()
	{
		return Module1.pzn((Gfc2RolledEdgeFactorEdgeInfo*)this.m_pEntity);
	}
	
	public unsafe bool hasRolledEdgeFactor()
	{
		return Module1.pzo((Gfc2RolledEdgeFactorEdgeInfo*)this.m_pEntity);
	}
}
