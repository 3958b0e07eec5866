/*
 * Reads a native edge record: its curve, two face indices, two loop indices and two coedge
 * indices, each with a has-check. The class derives from Entity rather than NGfc2Entity, and
 * NGfc2BrepBody.getEdgesPtr returns it built with bOwner false. Only the curve has a wrapper
 * getter, which returns NGfc2Curve3d. The index fields are plain ints from Module1 on m_pEntity
 * cast to Gfc2Edge*.
 */
using System.Runtime.InteropServices;
using braletor;
using braletor.objectbufnet;

public class NGfc2Edge : Entity
{
    public unsafe NGfc2Edge(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    public unsafe int getCurve()
    {
        return Module1.jqw((Gfc2Edge*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCurve()
    {
        return Module1.jqx((Gfc2Edge*)m_pEntity);
    }
    public unsafe NGfc2Curve3d getCurvePtr()
    {
        return new NGfc2Curve3d(Module1.jqy((Gfc2Edge*)m_pEntity), false);
    }
    /// <summary>
    /// Each of the paired index fields has its own has-check; call hasFaceIndex1 before relying on
    /// this value when the field may be unset.
    /// </summary>
    public unsafe int getFaceIndex1()
    {
        return Module1.jra((Gfc2Edge*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasFaceIndex1()
    {
        return Module1.jrb((Gfc2Edge*)m_pEntity);
    }
    public unsafe int getFaceIndex2()
    {
        return Module1.jrd((Gfc2Edge*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasFaceIndex2()
    {
        return Module1.jre((Gfc2Edge*)m_pEntity);
    }
    public unsafe int getLoopIndex1()
    {
        return Module1.jrg((Gfc2Edge*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLoopIndex1()
    {
        return Module1.jrh((Gfc2Edge*)m_pEntity);
    }
    public unsafe int getLoopIndex2()
    {
        return Module1.jrj((Gfc2Edge*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLoopIndex2()
    {
        return Module1.jrk((Gfc2Edge*)m_pEntity);
    }
    public unsafe int getCoedgeIndex1()
    {
        return Module1.jrm((Gfc2Edge*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCoedgeIndex1()
    {
        return Module1.jrn((Gfc2Edge*)m_pEntity);
    }
    public unsafe int getCoedgeIndex2()
    {
        return Module1.jrp((Gfc2Edge*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCoedgeIndex2()
    {
        return Module1.jrq((Gfc2Edge*)m_pEntity);
    }
}
