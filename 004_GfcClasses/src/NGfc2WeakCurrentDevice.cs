/*
 * Exposes a native weak-current device record through five properties: Description, Class,
 * Stander, SystemType and DevElev. Each has an int getter, a has-check and an NGfc2String Ptr
 * getter. Reads call Module1 with m_pEntity cast to Gfc2WeakCurrentDevice*. Writes hand m_pEntity,
 * a property name and an int to Gfc2Native.set.
 */
using System.Runtime.InteropServices;

public class NGfc2WeakCurrentDevice : NGfc2Entity
{
    /// <summary>
    /// Nothing here checks that pEntity is non-null or points at a device. The getters below rely
    /// on the caller having passed a Gfc2WeakCurrentDevice object.
    /// </summary>
    public unsafe NGfc2WeakCurrentDevice(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
        return;
    }

    public unsafe int getDescription()
    {
        return Module1.rvw((Gfc2WeakCurrentDevice*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        return Module1.rvx((Gfc2WeakCurrentDevice*)this.m_pEntity);
    }

    /// <summary>
    /// Each call wraps the returned pointer in a new NGfc2String, passing false as the second
    /// argument.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        return new NGfc2String(Module1.rvy((Gfc2WeakCurrentDevice*)this.m_pEntity), false);
    }

    public unsafe int getClass()
    {
        return Module1.rwa((Gfc2WeakCurrentDevice*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        return Module1.rwb((Gfc2WeakCurrentDevice*)this.m_pEntity);
    }

    public unsafe NGfc2String getClassPtr()
    {
        return new NGfc2String(Module1.rwc((Gfc2WeakCurrentDevice*)this.m_pEntity), false);
    }

    public unsafe int getStander()
    {
        return Module1.rwe((Gfc2WeakCurrentDevice*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStander()
    {
        return Module1.rwf((Gfc2WeakCurrentDevice*)this.m_pEntity);
    }

    public unsafe NGfc2String getStanderPtr()
    {
        return new NGfc2String(Module1.rwg((Gfc2WeakCurrentDevice*)this.m_pEntity), false);
    }

    public unsafe int getSystemType()
    {
        return Module1.rwi((Gfc2WeakCurrentDevice*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        return Module1.rwj((Gfc2WeakCurrentDevice*)this.m_pEntity);
    }

    public unsafe NGfc2String getSystemTypePtr()
    {
        return new NGfc2String(Module1.rwk((Gfc2WeakCurrentDevice*)this.m_pEntity), false);
    }

    public unsafe int getDevElev()
    {
        return Module1.rwm((Gfc2WeakCurrentDevice*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDevElev()
    {
        return Module1.rwn((Gfc2WeakCurrentDevice*)this.m_pEntity);
    }

    public unsafe NGfc2String getDevElevPtr()
    {
        return new NGfc2String(Module1.rwo((Gfc2WeakCurrentDevice*)this.m_pEntity), false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2WeakCurrentDevice() : base((void*)Gfc2Native.create("NGfc2WeakCurrentDevice"), true) { }

    public unsafe void setClass(int value)
    {
        Gfc2Native.set(m_pEntity, "Class", value);
    }

    public unsafe void setDescription(int value)
    {
        Gfc2Native.set(m_pEntity, "Description", value);
    }

    /// <summary>
    /// DevElev is written as an int, the same type getDevElev returns. No setter takes the string
    /// form that getDevElevPtr reads.
    /// </summary>
    public unsafe void setDevElev(int value)
    {
        Gfc2Native.set(m_pEntity, "DevElev", value);
    }

    public unsafe void setStander(int value)
    {
        Gfc2Native.set(m_pEntity, "Stander", value);
    }

    public unsafe void setSystemType(int value)
    {
        Gfc2Native.set(m_pEntity, "SystemType", value);
    }
}
