/*
 * Wraps a native Gfc2FireHydrant object through the inherited m_pEntity. Readers call typed
 * Module1 functions on the cast pointer, and setters call Gfc2Native.set with a string field key.
 * Description, Class, Stander, SystemType and DevElev each offer an int getter, a has-check and an
 * NGfc2String Ptr getter. SelfHeight has only the getter and the check. All six fields are written
 * as int.
 */
using System.Runtime.InteropServices;

/// <summary>
/// An empty struct used only as the pointer type that the Module1 hydrant functions expect.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct Gfc2FireHydrant
{
}

public unsafe class NGfc2FireHydrant : NGfc2Entity
{
    /// <summary>
    /// Wraps a pointer that already exists and passes bOwner on unchanged. The parameterless
    /// constructor creates its own object and passes true.
    /// </summary>
    public NGfc2FireHydrant(void* pEntity, bool bOwner)
        :base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// m_pEntity is handed to native code unchecked, so it must point to a live hydrant object
    /// whenever a reader is called.
    /// </summary>
    public int getDescription()
    {
        int ret = Module1.gfc2FireHydrantGetDescription((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public bool hasDescription()
    {
        bool ret = Module1.gfc2FireHydrantHasDescription((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public NGfc2String getDescriptionPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireHydrantGetDescriptionPtr((Gfc2FireHydrant *)m_pEntity), false);
        return ret;
    }

    public int getClass()
    {
        int ret = Module1.gfc2FireHydrantGetClass((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public bool hasClass()
    {
        bool ret = Module1.gfc2FireHydrantHasClass((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public NGfc2String getClassPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireHydrantGetClassPtr((Gfc2FireHydrant *)m_pEntity), false);
        return ret;
    }

    public int getStander()
    {
        int ret = Module1.gfc2FireHydrantGetStander((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public bool hasStander()
    {
        bool ret = Module1.gfc2FireHydrantHasStander((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public NGfc2String getStanderPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireHydrantGetStanderPtr((Gfc2FireHydrant *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// SelfHeight has no Ptr getter and is exposed only as an int.
    /// </summary>
    public int getSelfHeight()
    {
        int ret = Module1.gfc2FireHydrantGetSelfHeight((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public bool hasSelfHeight()
    {
        bool ret = Module1.gfc2FireHydrantHasSelfHeight((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public int getSystemType()
    {
        int ret = Module1.gfc2FireHydrantGetSystemType((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public bool hasSystemType()
    {
        bool ret = Module1.gfc2FireHydrantHasSystemType((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public NGfc2String getSystemTypePtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireHydrantGetSystemTypePtr((Gfc2FireHydrant *)m_pEntity), false);
        return ret;
    }

    public int getDevElev()
    {
        int ret = Module1.gfc2FireHydrantGetDevElev((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public bool hasDevElev()
    {
        bool ret = Module1.gfc2FireHydrantHasDevElev((Gfc2FireHydrant *)m_pEntity);
        return ret;
    }

    public NGfc2String getDevElevPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireHydrantGetDevElevPtr((Gfc2FireHydrant *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    unsafe public NGfc2FireHydrant() : base((void*)Gfc2Native.create("NGfc2FireHydrant"), true) { }

    /// <summary>
    /// Only the string key links this setter to the field the Class getters read, and the compiler
    /// cannot check that key.
    /// </summary>
    unsafe public void setClass(int value)
    {
        Gfc2Native.set(m_pEntity, "Class", value);
    }

    unsafe public void setDescription(int value)
    {
        Gfc2Native.set(m_pEntity, "Description", value);
    }

    unsafe public void setDevElev(int value)
    {
        Gfc2Native.set(m_pEntity, "DevElev", value);
    }

    unsafe public void setSelfHeight(int value)
    {
        Gfc2Native.set(m_pEntity, "SelfHeight", value);
    }

    unsafe public void setStander(int value)
    {
        Gfc2Native.set(m_pEntity, "Stander", value);
    }

    unsafe public void setSystemType(int value)
    {
        // Writes an int like every other setter here, directly through m_pEntity with no check.
        Gfc2Native.set(m_pEntity, "SystemType", value);
    }
}
