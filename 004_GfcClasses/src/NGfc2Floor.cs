/*
 * Exposes a native floor record as a typed class. Each getter casts m_pEntity to Gfc2Floor* and
 * returns the matching EXTERN_GfcCS result. Each hasX method compares its result with zero, and
 * the Ptr getters wrap a returned pointer in another wrapper. Writes go through Gfc2Native.set
 * with a string key, for only some of the properties. The parameterless constructor creates a
 * native object by name and passes true as the owner flag.
 */
using System.Runtime.InteropServices;

// 楼层
public class NGfc2Floor : NGfc2Object
{
	public unsafe NGfc2Floor(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
	/// <summary>
	/// The getters return a bare bool, double or int with no marker for absence, so the hasX
	/// methods are the only shown way to tell a stored value from an unset one. U1 marshals the
	/// returned bool as one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool getFirstFloorFlag()
	{
		return EXTERN_GfcCS.lhi((Gfc2Floor *)m_pEntity) != 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasFirstFloorFlag()
	{
		return EXTERN_GfcCS.lhj((Gfc2Floor *)m_pEntity) != 0;
	}
	public unsafe double getHeight()
	{
		return EXTERN_GfcCS.lhl((Gfc2Floor *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHeight()
	{
		return EXTERN_GfcCS.lhm((Gfc2Floor *)m_pEntity) != 0;
	}
	public unsafe int getStdFloorCount()
	{
		return EXTERN_GfcCS.lho((Gfc2Floor *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStdFloorCount()
	{
		return EXTERN_GfcCS.lhp((Gfc2Floor *)m_pEntity) != 0;
	}
	public unsafe double getStructuralElevation()
	{
		return EXTERN_GfcCS.lhr((Gfc2Floor *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStructuralElevation()
	{
		return EXTERN_GfcCS.lhs((Gfc2Floor *)m_pEntity) != 0;
	}
	public unsafe int getStartFloorNo()
	{
		return EXTERN_GfcCS.lhu((Gfc2Floor *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStartFloorNo()
	{
		return EXTERN_GfcCS.lhv((Gfc2Floor *)m_pEntity) != 0;
	}
	public unsafe double getFloorArea()
	{
		return EXTERN_GfcCS.lhx((Gfc2Floor *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasFloorArea()
	{
		return EXTERN_GfcCS.lhy((Gfc2Floor *)m_pEntity) != 0;
	}
	public unsafe int getSlabThickness()
	{
		return EXTERN_GfcCS.lia((Gfc2Floor *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSlabThickness()
	{
		return EXTERN_GfcCS.lib((Gfc2Floor *)m_pEntity) != 0;
	}
	/// <summary>
	/// Remark has two readers: this int form, which setRemark writes, and getRemarkPtr, which
	/// returns an NGfc2String wrapper.
	/// </summary>
	public unsafe int getRemark()
	{
		return EXTERN_GfcCS.lid((Gfc2Floor *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasRemark()
	{
		return EXTERN_GfcCS.lie((Gfc2Floor *)m_pEntity) != 0;
	}
	public unsafe NGfc2String getRemarkPtr()
	{
		// Passes false as bOwner, whereas the parameterless constructor passes true, so this
		// wrapper is not flagged as owner of the pointer.
		return new NGfc2String(EXTERN_GfcCS.lif((Gfc2Floor *)m_pEntity), false);
	}
	public unsafe int getEntAseismicGrade()
	{
		return EXTERN_GfcCS.lih((Gfc2Floor *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEntAseismicGrade()
	{
		return EXTERN_GfcCS.lii((Gfc2Floor *)m_pEntity) != 0;
	}
	/// <summary>
	/// This Ptr form wraps the result in NGfc2PropertySet rather than NGfc2String. Neither this
	/// property nor EntProtectiveThickness has a setter in this class.
	/// </summary>
	public unsafe NGfc2PropertySet getEntAseismicGradePtr()
	{
		return new NGfc2PropertySet(EXTERN_GfcCS.lij((Gfc2Floor *)m_pEntity), false);
	}
	public unsafe int getEntProtectiveThickness()
	{
		return EXTERN_GfcCS.lil((Gfc2Floor *)m_pEntity);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEntProtectiveThickness()
	{
		return EXTERN_GfcCS.lim((Gfc2Floor *)m_pEntity) != 0;
	}
	public unsafe NGfc2PropertySet getEntProtectiveThicknessPtr()
	{
		return new NGfc2PropertySet(EXTERN_GfcCS.lin((Gfc2Floor *)m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2Floor() : base((void*)Gfc2Native.create("NGfc2Floor"), true) { }

	/// <summary>
	/// The key is a string literal, so renaming the method leaves the key unchanged. The value
	/// type, bool here, matches the return type of the getter for the same property.
	/// </summary>
	public unsafe void setFirstFloorFlag(bool value)
	{
		Gfc2Native.set(m_pEntity, "FirstFloorFlag", value);
	}

	public unsafe void setFloorArea(double value)
	{
		Gfc2Native.set(m_pEntity, "FloorArea", value);
	}

	public unsafe void setHeight(double value)
	{
		Gfc2Native.set(m_pEntity, "Height", value);
	}

	public unsafe void setRemark(int value)
	{
		Gfc2Native.set(m_pEntity, "Remark", value);
	}

	public unsafe void setSlabThickness(int value)
	{
		Gfc2Native.set(m_pEntity, "SlabThickness", value);
	}

	public unsafe void setStartFloorNo(int value)
	{
		Gfc2Native.set(m_pEntity, "StartFloorNo", value);
	}

	public unsafe void setStdFloorCount(int value)
	{
		Gfc2Native.set(m_pEntity, "StdFloorCount", value);
	}

	public unsafe void setStructuralElevation(double value)
	{
		Gfc2Native.set(m_pEntity, "StructuralElevation", value);
	}
}
