/// <summary>
/// Holds the Loops of a native Gfc2SimplePolygon as a counted list. The list can be counted,
/// cleared, read by index as an int or as an NGfc2SimpleLoop built with bOwner false, and appended
/// to with an int under the field name "Loops" via Gfc2Native.add. The parameterless constructor
/// creates an owned native polygon.
/// </summary>
public class NGfc2SimplePolygon : NGfc2Polygon
{
	public unsafe NGfc2SimplePolygon(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getLoopsCount()
	{
		return Module1.qep((Gfc2SimplePolygon*)this.m_pEntity);
	}
	
	public unsafe void clearLoops()
	{
		Module1.qeq((Gfc2SimplePolygon*)this.m_pEntity);
	}
	
	public unsafe int getLoops(int nIndex)
	{
		return Module1.qes((Gfc2SimplePolygon*)this.m_pEntity, nIndex);
	}
	
	public unsafe NGfc2SimpleLoop getLoopsPtr(int nIndex)
	{
		return new NGfc2SimpleLoop(Module1.qet((Gfc2SimplePolygon*)this.m_pEntity, nIndex), false);
	}
	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2SimplePolygon() : base((void*)Gfc2Native.create("NGfc2SimplePolygon"), true) { }
	public unsafe void addLoops(int value)
	{
		Gfc2Native.add(m_pEntity, "Loops", value);
	}
}
