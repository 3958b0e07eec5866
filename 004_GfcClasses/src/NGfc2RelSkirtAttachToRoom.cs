/// <summary>
/// Reads Height as a double, plus StartPtBottomElev and EndPtBottomElev, from the native
/// Gfc2RelSkirtAttachToRoom. Height has only a getter and a has-test. Each elevation also has a Ptr
/// getter that returns an NGfc2String built with bOwner false.
/// </summary>
public class NGfc2RelSkirtAttachToRoom : NGfc2RelAttach
{
	public unsafe NGfc2RelSkirtAttachToRoom(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	/// <summary>
	/// Height comes back as the double from Module1.pye itself, so unlike the elevations it has no
	/// wrapper or Ptr variant.
	/// </summary>
	public unsafe double getHeight()
	{
		return Module1.pye((Gfc2RelSkirtAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe bool hasHeight()
	{
		return Module1.pyf((Gfc2RelSkirtAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe int getStartPtBottomElev()
	{
		return Module1.pyh((Gfc2RelSkirtAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe bool hasStartPtBottomElev()
	{
		return Module1.pyi((Gfc2RelSkirtAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe NGfc2String getStartPtBottomElevPtr()
	{
		return new NGfc2String(Module1.pyj((Gfc2RelSkirtAttachToRoom*)this.m_pEntity), false);
	}
	
	public unsafe int getEndPtBottomElev()
	{
		return Module1.pyl((Gfc2RelSkirtAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe bool hasEndPtBottomElev()
	{
		return Module1.pym((Gfc2RelSkirtAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe NGfc2String getEndPtBottomElevPtr()
	{
		return new NGfc2String(Module1.pyn((Gfc2RelSkirtAttachToRoom*)this.m_pEntity), false);
	}
}
