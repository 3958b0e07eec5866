/*
 * Reads the four corner elevations (start and end, bottom and top), the thickness and the axis
 * offset of a native normal brick wall, on top of the shared fields inherited from NGfc2BrickWall.
 * Elevations follow a three-call pattern: hasX reports presence, getX returns an int, and getXPtr
 * wraps the native result in an NGfc2String. Every accessor is a single Module1 call on m_pEntity
 * cast to Gfc2BrickNormalWall*, and this class adds no fields of its own.
 */
using System.Runtime.InteropServices;
using braletor;

public class NGfc2BrickNormalWall : NGfc2BrickWall
{
    public unsafe NGfc2BrickNormalWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    /// <summary>
    /// Returns whatever int Module1.irh yields without consulting hasStartPtBtmElev, so callers
    /// that must tell an unset field from a set one should check that first.
    /// </summary>
    public unsafe int getStartPtBtmElev()
    {
        return Module1.irh((Gfc2BrickNormalWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtBtmElev()
    {
        return Module1.iri((Gfc2BrickNormalWall*)m_pEntity);
    }
    public unsafe NGfc2String getStartPtBtmElevPtr()
    {
        // The wrapper is created with bOwner false, the same flag that every Ptr getter in these
        // classes passes.
        return new NGfc2String(Module1.irj((Gfc2BrickNormalWall*)m_pEntity), false);
    }
    public unsafe int getStartPtTopElev()
    {
        return Module1.irl((Gfc2BrickNormalWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtTopElev()
    {
        return Module1.irm((Gfc2BrickNormalWall*)m_pEntity);
    }
    public unsafe NGfc2String getStartPtTopElevPtr()
    {
        return new NGfc2String(Module1.irn((Gfc2BrickNormalWall*)m_pEntity), false);
    }
    public unsafe int getEndPtBtmElev()
    {
        return Module1.irp((Gfc2BrickNormalWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtBtmElev()
    {
        return Module1.irq((Gfc2BrickNormalWall*)m_pEntity);
    }
    public unsafe NGfc2String getEndPtBtmElevPtr()
    {
        return new NGfc2String(Module1.irr((Gfc2BrickNormalWall*)m_pEntity), false);
    }
    public unsafe int getEndPtTopElev()
    {
        return Module1.irt((Gfc2BrickNormalWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtTopElev()
    {
        return Module1.iru((Gfc2BrickNormalWall*)m_pEntity);
    }
    public unsafe NGfc2String getEndPtTopElevPtr()
    {
        return new NGfc2String(Module1.irv((Gfc2BrickNormalWall*)m_pEntity), false);
    }
    public unsafe int getThickness()
    {
        return Module1.irx((Gfc2BrickNormalWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasThickness()
    {
        return Module1.iry((Gfc2BrickNormalWall*)m_pEntity);
    }
    public unsafe double getAxisOffset()
    {
        return Module1.isa((Gfc2BrickNormalWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAxisOffset()
    {
        return Module1.isb((Gfc2BrickNormalWall*)m_pEntity);
    }
}
