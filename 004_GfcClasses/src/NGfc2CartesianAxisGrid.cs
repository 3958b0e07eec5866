/*
 * Reads and builds a native Cartesian axis grid: an insert point given as an NGfc2Vector2d, an
 * axis angle, and four lists named SKJ, ZJS, YJS and XKJ whose items are wrapped as
 * NGfc2AxisDataItem. Each list offers a count, a clear, an int read by index and a wrapper read by
 * index, all forwarded to Module1 on m_pEntity cast to Gfc2CartesianAxisGrid*. The parameterless
 * constructor creates an owned native grid through Gfc2Native.create, and the add and set methods
 * then write into it by property name.
 */
using System.Runtime.InteropServices;
using braletor;

public class NGfc2CartesianAxisGrid : NGfc2AxisGrid
{
    public unsafe NGfc2CartesianAxisGrid(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    public unsafe int getInsertPt()
    {
        return Module1.iwd((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasInsertPt()
    {
        return Module1.iwe((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    public unsafe NGfc2Vector2d getInsertPtPtr()
    {
        return new NGfc2Vector2d(Module1.iwf((Gfc2CartesianAxisGrid*)m_pEntity), false);
    }
    public unsafe double getAxisAngle()
    {
        return Module1.iwh((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAxisAngle()
    {
        return Module1.iwi((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    /// <summary>
    /// getSKJCount reports the SKJ list size through Module1.iwj; getSKJ and getSKJPtr do not check
    /// their index against it.
    /// </summary>
    public unsafe int getSKJCount()
    {
        return Module1.iwj((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    public unsafe void clearSKJ()
    {
        Module1.iwk((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    public unsafe int getSKJ(int nIndex)
    {
        return Module1.iwm((Gfc2CartesianAxisGrid*)m_pEntity, nIndex);
    }
    /// <summary>
    /// Wraps the item at nIndex with bOwner false, so the NGfc2AxisDataItem is not marked as owning
    /// it.
    /// </summary>
    public unsafe NGfc2AxisDataItem getSKJPtr(int nIndex)
    {
        return new NGfc2AxisDataItem(Module1.iwn((Gfc2CartesianAxisGrid*)m_pEntity, nIndex), false);
    }
    public unsafe int getZJSCount()
    {
        return Module1.iwo((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    public unsafe void clearZJS()
    {
        Module1.iwp((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    public unsafe int getZJS(int nIndex)
    {
        return Module1.iwr((Gfc2CartesianAxisGrid*)m_pEntity, nIndex);
    }
    public unsafe NGfc2AxisDataItem getZJSPtr(int nIndex)
    {
        return new NGfc2AxisDataItem(Module1.iws((Gfc2CartesianAxisGrid*)m_pEntity, nIndex), false);
    }
    public unsafe int getYJSCount()
    {
        return Module1.iwt((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    public unsafe void clearYJS()
    {
        Module1.iwu((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    public unsafe int getYJS(int nIndex)
    {
        return Module1.iww((Gfc2CartesianAxisGrid*)m_pEntity, nIndex);
    }
    public unsafe NGfc2AxisDataItem getYJSPtr(int nIndex)
    {
        return new NGfc2AxisDataItem(Module1.iwx((Gfc2CartesianAxisGrid*)m_pEntity, nIndex), false);
    }
    public unsafe int getXKJCount()
    {
        return Module1.iwy((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    public unsafe void clearXKJ()
    {
        Module1.iwz((Gfc2CartesianAxisGrid*)m_pEntity);
    }
    public unsafe int getXKJ(int nIndex)
    {
        return Module1.ixb((Gfc2CartesianAxisGrid*)m_pEntity, nIndex);
    }
    public unsafe NGfc2AxisDataItem getXKJPtr(int nIndex)
    {
        return new NGfc2AxisDataItem(Module1.ixc((Gfc2CartesianAxisGrid*)m_pEntity, nIndex), false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2CartesianAxisGrid() : base((void*)Gfc2Native.create("NGfc2CartesianAxisGrid"), true) { }

    /// <summary>
    /// Uses Gfc2Native.add rather than set, with the key "XKJ", which must match the native list
    /// name read by getXKJCount and getXKJ.
    /// </summary>
    public unsafe void addXKJ(int value)
    {
        Gfc2Native.add(m_pEntity, "XKJ", value);
    }

    public unsafe void addZJS(int value)
    {
        Gfc2Native.add(m_pEntity, "ZJS", value);
    }

    /// <summary>
    /// AxisAngle is passed as a double, the type getAxisAngle returns.
    /// </summary>
    public unsafe void setAxisAngle(double value)
    {
        Gfc2Native.set(m_pEntity, "AxisAngle", value);
    }

    /// <summary>
    /// InsertPt is written as an int while getInsertPtPtr reads it as an NGfc2Vector2d; the int is
    /// the same type that getInsertPt returns.
    /// </summary>
    public unsafe void setInsertPt(int value)
    {
        Gfc2Native.set(m_pEntity, "InsertPt", value);
    }
}
