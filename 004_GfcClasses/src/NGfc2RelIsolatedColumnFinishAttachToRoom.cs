/// <summary>
/// Reads the TopElev and BottomElev fields of a native Gfc2RelIsolatedColumnFinishAttachToRoom
/// through the wrapped pointer m_pEntity. Each field has an int getter, a has-test and a Ptr getter
/// that returns an NGfc2String wrapper, and every call forwards to its own Module1 function.
/// </summary>
public class NGfc2RelIsolatedColumnFinishAttachToRoom : NGfc2RelAttach
{
	public unsafe NGfc2RelIsolatedColumnFinishAttachToRoom(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getTopElev()
	{
		return Module1.pxk((Gfc2RelIsolatedColumnFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe bool hasTopElev()
	{
		return Module1.pxl((Gfc2RelIsolatedColumnFinishAttachToRoom*)this.m_pEntity);
	}
	
	/// <summary>
	/// The wrapper is built with bOwner false, the reverse of the constructors that create and own
	/// their native object, so the returned NGfc2String does not take ownership.
	/// </summary>
	public unsafe NGfc2String getTopElevPtr()
	{
		return new NGfc2String(Module1.pxm((Gfc2RelIsolatedColumnFinishAttachToRoom*)this.m_pEntity), false);
	}
	
	public unsafe int getBottomElev()
	{
		return Module1.pxo((Gfc2RelIsolatedColumnFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe bool hasBottomElev()
	{
		return Module1.pxp((Gfc2RelIsolatedColumnFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe NGfc2String getBottomElevPtr()
	{
		return new NGfc2String(Module1.pxq((Gfc2RelIsolatedColumnFinishAttachToRoom*)this.m_pEntity), false);
	}
}
