/*
 * Reads and writes the Point, Radius and ArcType fields of a native Gfc2SimpleVertex. Point is
 * read as an int, a has-test or an NGfc2Vector2d built with bOwner false. Radius is read as a
 * double, and ArcType as an NGfc2ArcType cast from Module1's result. The setters write each field
 * by its name string through Gfc2Native.set.
 */
using GfcClasses;
public class NGfc2SimpleVertex : braletor.objectbufnet.Entity
{
	public unsafe NGfc2SimpleVertex(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getPoint()
	{
		return Module1.qew((Gfc2SimpleVertex*)this.m_pEntity);
	}
	
	public unsafe bool hasPoint()
	{
		return Module1.qex((Gfc2SimpleVertex*)this.m_pEntity);
	}
	
	public unsafe NGfc2Vector2d getPointPtr()
	{
		return new NGfc2Vector2d(Module1.qey((Gfc2SimpleVertex*)this.m_pEntity), false);
	}
	
	public unsafe double getRadius()
	{
		return Module1.qfa((Gfc2SimpleVertex*)this.m_pEntity);
	}
	
	public unsafe bool hasRadius()
	{
		return Module1.qfb((Gfc2SimpleVertex*)this.m_pEntity);
	}
	
	public unsafe NGfc2ArcType getArcType()
	{
		return (NGfc2ArcType)Module1.qfd((Gfc2SimpleVertex*)this.m_pEntity);
	}
	
	public unsafe bool hasArcType()
	{
		return Module1.qfe((Gfc2SimpleVertex*)this.m_pEntity);
	}
	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2SimpleVertex() : base((void*)Gfc2Native.create("NGfc2SimpleVertex"), true) { }
	public unsafe void setPoint(int value)
	{
		Gfc2Native.set(m_pEntity, "Point", value);
	}
	public unsafe void setRadius(double value)
	{
		Gfc2Native.set(m_pEntity, "Radius", value);
	}
	/// <summary>
	/// The enum is passed as its int value, which mirrors the cast from int that getArcType applies
	/// when reading.
	/// </summary>
	public unsafe void setArcType(NGfc2ArcType value)
	{
		Gfc2Native.set(m_pEntity, "ArcType", (int)value);
	}
}
