/*
 * Gives managed read and write access to one native axis data record held behind m_pEntity. Each
 * read calls its own Gfc2Native function. Each write goes through the generic Gfc2Native.set call,
 * with a string key naming the field. Trim points are read as a list, by count and by index.
 */
using braletor.objectbufnet;
using GfcClasses;

public class NGfc2AxisDataItem : Entity
{
    /// <summary>
    /// Hands the raw pointer and ownership flag straight to Entity; nothing here checks the pointer
    /// for null.
    /// </summary>
    public unsafe NGfc2AxisDataItem(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }
    public unsafe int getAxisNo()
    {
        return Gfc2Native.Gfc2AxisDataItem_getAxisNo(m_pEntity);
    }
    public unsafe bool hasAxisNo()
    {
        return Gfc2Native.Gfc2AxisDataItem_hasAxisNo(m_pEntity);
    }
    /// <summary>
    /// Wraps whatever pointer the native call returns in a new NGfc2String with bOwner false, so
    /// the wrapper does not own that memory.
    /// </summary>
    public unsafe NGfc2String getAxisNoPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2AxisDataItem_getAxisNoPtr(m_pEntity),false);
    }
    public unsafe double getDistance()
    {
        return Gfc2Native.Gfc2AxisDataItem_getDistance(m_pEntity);
    }
    public unsafe bool hasDistance()
    {
        return Gfc2Native.Gfc2AxisDataItem_hasDistance(m_pEntity);
    }
    public unsafe int getLevel()
    {
        return Gfc2Native.Gfc2AxisDataItem_getLevel(m_pEntity);
    }
    public unsafe bool hasLevel()
    {
        return Gfc2Native.Gfc2AxisDataItem_hasLevel(m_pEntity);
    }
    /// <summary>
    /// The native int is cast to NGfc2AxisNoPosEnum with no range check, so an int matching no
    /// named member still comes back typed as that enum.
    /// </summary>
    public unsafe NGfc2AxisNoPosEnum getAxisNoPos()
    {
        return (NGfc2AxisNoPosEnum) Gfc2Native.Gfc2AxisDataItem_getAxisNoPos(m_pEntity);
    }
    public unsafe bool hasAxisNoPos()
    {
        return Gfc2Native.Gfc2AxisDataItem_hasAxisNoPos(m_pEntity);
    }
    public unsafe int getTrimPointsCount()
    {
        return Gfc2Native.Gfc2AxisDataItem_getTrimPointsCount(m_pEntity);
    }
    public unsafe void clearTrimPoints()
    {
        Gfc2Native.Gfc2AxisDataItem_clearTrimPoints(m_pEntity);
    }
    /// <summary>
    /// nIndex reaches native code as given; no check against getTrimPointsCount is made on this
    /// side.
    /// </summary>
    public unsafe int getTrimPoints(int nIndex)
    {
        return Gfc2Native.Gfc2AxisDataItem_getTrimPoints(m_pEntity, nIndex);
    }
    /// <summary>
    /// Same index handling as getTrimPoints; the resulting NGfc2Vector2d is built with bOwner
    /// false.
    /// </summary>
    public unsafe NGfc2Vector2d getTrimPointsPtr(int nIndex)
    {
        return new NGfc2Vector2d(Gfc2Native.Gfc2AxisDataItem_getTrimPointsPtr(m_pEntity, nIndex),false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2AxisDataItem() : base((void*)Gfc2Native.create("NGfc2AxisDataItem"), true) { }

    /// <summary>
    /// The string key picks which native field the generic set call writes.
    /// </summary>
    public unsafe void setAxisNo(int value)
    {
        Gfc2Native.set(m_pEntity, "AxisNo", value);
    }

    /// <summary>
    /// Stores the enum as its underlying int, the reverse of the cast in getAxisNoPos.
    /// </summary>
    public unsafe void setAxisNoPos(NGfc2AxisNoPosEnum value)
    {
        Gfc2Native.set(m_pEntity, "AxisNoPos", (int)value);
    }

    public unsafe void setDistance(double value)
    {
        Gfc2Native.set(m_pEntity, "Distance", value);
    }

    public unsafe void setLevel(int value)
    {
        Gfc2Native.set(m_pEntity, "Level", value);
    }
}
