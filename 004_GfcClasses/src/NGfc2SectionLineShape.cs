/// <summary>
/// Reads and partly writes a native Gfc2SectionLineShape: Poly, BaseInsertPt, Angle, MirrorFlag,
/// ArcInfo and IsSpiral. Reads go through Module1 functions on the wrapped pointer, and the Ptr
/// getters return NGfc2Polygon, NGfc2Vector2d and NGfc2BaseLineArcInfo wrappers built with bOwner
/// false. Only Angle and MirrorFlag have setters, and these write through Gfc2Native.set by field
/// name. The parameterless constructor creates an owned native object that can be filled this way.
/// </summary>
public class NGfc2SectionLineShape : NGfc2CustomLineShape
{
	public unsafe NGfc2SectionLineShape(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe int getPoly()
	{
		return Module1.qbr((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe bool hasPoly()
	{
		return Module1.qbs((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe NGfc2Polygon getPolyPtr()
	{
		return new NGfc2Polygon(Module1.qbt((Gfc2SectionLineShape*)this.m_pEntity), false);
	}
	
	public unsafe int getBaseInsertPt()
	{
		return Module1.qbv((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe bool hasBaseInsertPt()
	{
		return Module1.qbw((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe NGfc2Vector2d getBaseInsertPtPtr()
	{
		return new NGfc2Vector2d(Module1.qbx((Gfc2SectionLineShape*)this.m_pEntity), false);
	}
	
	public unsafe double getAngle()
	{
		return Module1.qbz((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe bool hasAngle()
	{
		return Module1.qca((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe bool getMirrorFlag()
	{
		return Module1.qcc((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe bool hasMirrorFlag()
	{
		return Module1.qcd((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe int getArcInfo()
	{
		return Module1.qcf((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe bool hasArcInfo()
	{
		return Module1.qcg((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe NGfc2BaseLineArcInfo getArcInfoPtr()
	{
		return new NGfc2BaseLineArcInfo(Module1.qch((Gfc2SectionLineShape*)this.m_pEntity), false);
	}
	
	public unsafe bool getIsSpiral()
	{
		return Module1.qcj((Gfc2SectionLineShape*)this.m_pEntity);
	}
	
	public unsafe bool hasIsSpiral()
	{
		return Module1.qck((Gfc2SectionLineShape*)this.m_pEntity);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2SectionLineShape() : base((void*)Gfc2Native.create("NGfc2SectionLineShape"), true) { }

	/// <summary>
	/// Names the field by the string "Angle", the same name the get and has pair uses. The compiler
	/// cannot catch a misspelling in that string.
	/// </summary>
	public unsafe void setAngle(double value)
	{
		Gfc2Native.set(m_pEntity, "Angle", value);
	}

	public unsafe void setMirrorFlag(bool value)
	{
		Gfc2Native.set(m_pEntity, "MirrorFlag", value);
	}
}
