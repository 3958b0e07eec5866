/// <summary>
/// Reads four elevations from the native Gfc2RelWallFaceFinishAttachToRoom: top and bottom at the
/// start point, and top and bottom at the end point. Each follows the same trio of an int getter, a
/// has-test and an NGfc2String getter built with bOwner false. Every call hands the wrapped pointer
/// to its own Module1 function.
/// </summary>
public class NGfc2RelWallFaceFinishAttachToRoom : NGfc2RelAttach
{
	public unsafe NGfc2RelWallFaceFinishAttachToRoom(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	/// <summary>
	/// Every cast of m_pEntity in this class is an unchecked pointer cast, so the wrapper must have
	/// been constructed around a Gfc2RelWallFaceFinishAttachToRoom pointer.
	/// </summary>
	public unsafe int getStartPtTopElev()
	{
		return Module1.pyq((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe bool hasStartPtTopElev()
	{
		return Module1.pyr((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe NGfc2String getStartPtTopElevPtr()
	{
		return new NGfc2String(Module1.pys((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity), false);
	}
	
	public unsafe int getStartPtBottomElev()
	{
		return Module1.pyu((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe bool hasStartPtBottomElev()
	{
		return Module1.pyv((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe NGfc2String getStartPtBottomElevPtr()
	{
		return new NGfc2String(Module1.pyw((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity), false);
	}
	
	public unsafe int getEndPtTopElev()
	{
		return Module1.pyy((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe bool hasEndPtTopElev()
	{
		return Module1.pyz((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe NGfc2String getEndPtTopElevPtr()
	{
		return new NGfc2String(Module1.pza((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity), false);
	}
	
	public unsafe int getEndPtBottomElev()
	{
		return Module1.pzc((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe bool hasEndPtBottomElev()
	{
		return Module1.pzd((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity);
	}
	
	public unsafe NGfc2String getEndPtBottomElevPtr()
	{
		return new NGfc2String(Module1.pze((Gfc2RelWallFaceFinishAttachToRoom*)this.m_pEntity), false);
	}
}
