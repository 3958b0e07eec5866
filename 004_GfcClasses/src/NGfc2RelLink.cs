/// <summary>
/// Reads the PrevObject and NextObject fields of a native Gfc2RelLink. For each of the two there is
/// an int getter, a has-test, and a Ptr getter that wraps the native result in an NGfc2Object built
/// with bOwner false.
/// </summary>
public class NGfc2RelLink : NGfc2RelConnects
{
	public unsafe NGfc2RelLink(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getPrevObject()
	{
		return Module1.pxt((Gfc2RelLink*)this.m_pEntity);
	}
	
	public unsafe bool hasPrevObject()
	{
		return Module1.pxu((Gfc2RelLink*)this.m_pEntity);
	}
	
	public unsafe NGfc2Object getPrevObjectPtr()
	{
		return new NGfc2Object(Module1.pxv((Gfc2RelLink*)this.m_pEntity), false);
	}
	
	public unsafe int getNextObject()
	{
		return Module1.pxx((Gfc2RelLink*)this.m_pEntity);
	}
	
	public unsafe bool hasNextObject()
	{
		return Module1.pxy((Gfc2RelLink*)this.m_pEntity);
	}
	
	public unsafe NGfc2Object getNextObjectPtr()
	{
		return new NGfc2Object(Module1.pxz((Gfc2RelLink*)this.m_pEntity), false);
	}
}
