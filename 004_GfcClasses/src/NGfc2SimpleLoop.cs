/// <summary>
/// Holds the Vertexes list of a native Gfc2SimpleLoop. The list can be counted, cleared, read by
/// index as an int or as an NGfc2SimpleVertex built with bOwner false, and appended to with an int
/// through Gfc2Native.add. The parameterless constructor creates an owned native loop that can be
/// built up this way.
/// </summary>
public class NGfc2SimpleLoop : braletor.objectbufnet.Entity
{
	public unsafe NGfc2SimpleLoop(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getVertexesCount()
	{
		return Module1.qej((Gfc2SimpleLoop*)this.m_pEntity);
	}
	
	public unsafe void clearVertexes()
	{
		Module1.qek((Gfc2SimpleLoop*)this.m_pEntity);
	}
	
	public unsafe int getVertexes(int nIndex)
	{
		return Module1.qem((Gfc2SimpleLoop*)this.m_pEntity, nIndex);
	}
	
	public unsafe NGfc2SimpleVertex getVertexesPtr(int nIndex)
	{
		return new NGfc2SimpleVertex(Module1.qen((Gfc2SimpleLoop*)this.m_pEntity, nIndex), false);
	}
	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2SimpleLoop() : base((void*)Gfc2Native.create("NGfc2SimpleLoop"), true) { }
	/// <summary>
	/// Appends under the field name "Vertexes", which matches the name used by the count and index
	/// getters.
	/// </summary>
	public unsafe void addVertexes(int value)
	{
		Gfc2Native.add(m_pEntity, "Vertexes", value);
	}
}
