/*
 * Wraps a native Gfc2FireDevice object reached through the inherited m_pEntity. Readers call typed
 * Module1 functions on the cast pointer, and setters write through Gfc2Native.set by string key.
 * Description, Class, Stander, SystemType and DevElev each have an int getter, a has-check and an
 * NGfc2String Ptr getter. SelfHeight has only the first two. All six fields are written as int.
 */
using System.Runtime.InteropServices;

/// <summary>
/// An empty struct used only as the pointer type that the Module1 device functions take; its layout
/// is never read.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct Gfc2FireDevice
{
}

public unsafe class NGfc2FireDevice : NGfc2Entity
{
    /// <summary>
    /// Wraps a pointer that already exists and forwards bOwner unchanged. The parameterless
    /// constructor creates its own object and passes true.
    /// </summary>
    public NGfc2FireDevice(void* pEntity, bool bOwner)
        :base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// m_pEntity is passed unchecked, so it must point to a live native device object before any
    /// reader runs.
    /// </summary>
    public int getDescription()
    {
        int ret = Module1.gfc2FireDeviceGetDescription((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public bool hasDescription()
    {
        bool ret = Module1.gfc2FireDeviceHasDescription((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public NGfc2String getDescriptionPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireDeviceGetDescriptionPtr((Gfc2FireDevice *)m_pEntity), false);
        return ret;
    }

    public int getClass()
    {
        int ret = Module1.gfc2FireDeviceGetClass((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public bool hasClass()
    {
        bool ret = Module1.gfc2FireDeviceHasClass((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public NGfc2String getClassPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireDeviceGetClassPtr((Gfc2FireDevice *)m_pEntity), false);
        return ret;
    }

    public int getStander()
    {
        int ret = Module1.gfc2FireDeviceGetStander((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public bool hasStander()
    {
        bool ret = Module1.gfc2FireDeviceHasStander((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public NGfc2String getStanderPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireDeviceGetStanderPtr((Gfc2FireDevice *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// SelfHeight is the only field here with no Ptr getter, so it is readable only as an int.
    /// </summary>
    public int getSelfHeight()
    {
        int ret = Module1.gfc2FireDeviceGetSelfHeight((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public bool hasSelfHeight()
    {
        bool ret = Module1.gfc2FireDeviceHasSelfHeight((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public int getSystemType()
    {
        int ret = Module1.gfc2FireDeviceGetSystemType((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public bool hasSystemType()
    {
        bool ret = Module1.gfc2FireDeviceHasSystemType((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public NGfc2String getSystemTypePtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireDeviceGetSystemTypePtr((Gfc2FireDevice *)m_pEntity), false);
        return ret;
    }

    public int getDevElev()
    {
        int ret = Module1.gfc2FireDeviceGetDevElev((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public bool hasDevElev()
    {
        bool ret = Module1.gfc2FireDeviceHasDevElev((Gfc2FireDevice *)m_pEntity);
        return ret;
    }

    public NGfc2String getDevElevPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireDeviceGetDevElevPtr((Gfc2FireDevice *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    unsafe public NGfc2FireDevice() : base((void*)Gfc2Native.create("NGfc2FireDevice"), true) { }

    /// <summary>
    /// The string key alone selects the native field, so it must keep naming the same property the
    /// Class getters read.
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
        // Like every setter here, this takes an int even though a Ptr getter exposes the field as
        // an NGfc2String.
        Gfc2Native.set(m_pEntity, "SystemType", value);
    }
}
