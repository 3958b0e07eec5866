/*
 * Wraps a native Gfc2InternalChart and derives from Entity, not from NGfc2Entity. It exposes three
 * double values, Tra1 to Tra3, each with a has-check. It also exposes a list of points through
 * count, clear, an indexed int getter and an indexed Ptr getter.
 * NGfc2IntersectionCurve3d.getChartPtr returns this class.
 */
using NetObjectModel;
using braletor.objectbufnet;

public class NGfc2InternalChart : Entity
{
    public unsafe NGfc2InternalChart(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe double getTra1()
    {
        return Module1.mfh((Gfc2InternalChart*)m_pEntity);
    }

    public unsafe bool hasTra1()
    {
        return Module1.mfi((Gfc2InternalChart*)m_pEntity);
    }

    public unsafe double getTra2()
    {
        return Module1.mfk((Gfc2InternalChart*)m_pEntity);
    }

    public unsafe bool hasTra2()
    {
        return Module1.mfl((Gfc2InternalChart*)m_pEntity);
    }

    public unsafe double getTra3()
    {
        return Module1.mfn((Gfc2InternalChart*)m_pEntity);
    }

    public unsafe bool hasTra3()
    {
        return Module1.mfo((Gfc2InternalChart*)m_pEntity);
    }

    public unsafe int getIPSCount()
    {
        return Module1.mfp((Gfc2InternalChart*)m_pEntity);
    }

    public unsafe void clearIPS()
    {
        Module1.mfq((Gfc2InternalChart*)m_pEntity);
    }

    /// <summary>
    /// nIndex is passed to Module1 with no range test in this wrapper.
    /// </summary>
    public unsafe int getIPS(int nIndex)
    {
        return Module1.mfs((Gfc2InternalChart*)m_pEntity, nIndex);
    }

    /// <summary>
    /// Each call wraps the element at nIndex in a new NGfc2InternalPt with bOwner false, giving
    /// access to that point's own vectors and parameter.
    /// </summary>
    public unsafe NGfc2InternalPt getIPSPtr(int nIndex)
    {
        return new NGfc2InternalPt(Module1.mft((Gfc2InternalChart*)m_pEntity, nIndex), false);
    }
};
