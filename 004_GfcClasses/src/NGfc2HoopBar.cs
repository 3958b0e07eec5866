
/// <summary>
/// Gives access to a native Gfc2HoopBar through the inherited m_pEntity. Each field has an int
/// getter and a bool has-check, and some fields also have a Ptr getter. ID and Radius come back as
/// plain values. VertBarPts and BarInfo can also be reached as NGfc2PropertySet and NGfc2String
/// wrappers. No method keeps state of its own, so calls can be made in any order.
/// </summary>
public class NGfc2HoopBar : NGfc2Property
{
    public unsafe NGfc2HoopBar(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getID()
    {
        return Module1.lzs((Gfc2HoopBar*)m_pEntity);
    }

    public unsafe bool hasID()
    {
        return Module1.lzt((Gfc2HoopBar*)m_pEntity);
    }

    public unsafe double getRadius()
    {
        return Module1.lzv((Gfc2HoopBar*)m_pEntity);
    }

    public unsafe bool hasRadius()
    {
        return Module1.lzw((Gfc2HoopBar*)m_pEntity);
    }

    public unsafe int getVertBarPts()
    {
        return Module1.lzy((Gfc2HoopBar*)m_pEntity);
    }

    public unsafe bool hasVertBarPts()
    {
        return Module1.lzz((Gfc2HoopBar*)m_pEntity);
    }

    /// <summary>
    /// Each call builds a new NGfc2PropertySet around the returned pointer with bOwner false, so
    /// repeated calls return distinct wrapper objects over the same result.
    /// </summary>
    public unsafe NGfc2PropertySet getVertBarPtsPtr()
    {
        return new NGfc2PropertySet(Module1.maa((Gfc2HoopBar*)m_pEntity), false);
    }

    public unsafe int getBarInfo()
    {
        return Module1.mac((Gfc2HoopBar*)m_pEntity);
    }

    public unsafe bool hasBarInfo()
    {
        return Module1.mad((Gfc2HoopBar*)m_pEntity);
    }

    public unsafe NGfc2String getBarInfoPtr()
    {
        return new NGfc2String(Module1.mae((Gfc2HoopBar*)m_pEntity), false);
    }
};
