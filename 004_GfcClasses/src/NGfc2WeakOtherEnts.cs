/*
 * Wraps a native record of other weak-current entities with five properties: Description, Class,
 * Stander, DevElev and SystemType. Each has an int getter, a has-check and an NGfc2String Ptr
 * getter. Module1 reads them from m_pEntity cast to Gfc2WeakOtherEnts*. The five setters write
 * ints through Gfc2Native.set by property name.
 */
using System.Runtime.InteropServices;

public class NGfc2WeakOtherEnts : NGfc2Entity
{
    /// <summary>
    /// Nothing checks pEntity here. Every getter below casts it to Gfc2WeakOtherEnts* without a
    /// test.
    /// </summary>
    public unsafe NGfc2WeakOtherEnts(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
        return;
    }

    public unsafe int getDescription()
    {
        return Module1.saw((Gfc2WeakOtherEnts*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        return Module1.sax((Gfc2WeakOtherEnts*)this.m_pEntity);
    }

    public unsafe NGfc2String getDescriptionPtr()
    {
        return new NGfc2String(Module1.say((Gfc2WeakOtherEnts*)this.m_pEntity), false);
    }

    public unsafe int getClass()
    {
        return Module1.sba((Gfc2WeakOtherEnts*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        return Module1.sbb((Gfc2WeakOtherEnts*)this.m_pEntity);
    }

    public unsafe NGfc2String getClassPtr()
    {
        return new NGfc2String(Module1.sbc((Gfc2WeakOtherEnts*)this.m_pEntity), false);
    }

    public unsafe int getStander()
    {
        return Module1.sbe((Gfc2WeakOtherEnts*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStander()
    {
        return Module1.sbf((Gfc2WeakOtherEnts*)this.m_pEntity);
    }

    /// <summary>
    /// A new NGfc2String wraps Module1's pointer on every call, with false as its second argument.
    /// </summary>
    public unsafe NGfc2String getStanderPtr()
    {
        return new NGfc2String(Module1.sbg((Gfc2WeakOtherEnts*)this.m_pEntity), false);
    }

    public unsafe int getDevElev()
    {
        return Module1.sbi((Gfc2WeakOtherEnts*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDevElev()
    {
        return Module1.sbj((Gfc2WeakOtherEnts*)this.m_pEntity);
    }

    public unsafe NGfc2String getDevElevPtr()
    {
        return new NGfc2String(Module1.sbk((Gfc2WeakOtherEnts*)this.m_pEntity), false);
    }

    public unsafe int getSystemType()
    {
        return Module1.sbm((Gfc2WeakOtherEnts*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        return Module1.sbn((Gfc2WeakOtherEnts*)this.m_pEntity);
    }

    public unsafe NGfc2String getSystemTypePtr()
    {
        return new NGfc2String(Module1.sbo((Gfc2WeakOtherEnts*)this.m_pEntity), false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2WeakOtherEnts() : base((void*)Gfc2Native.create("NGfc2WeakOtherEnts"), true) { }

    /// <summary>
    /// The key string matches the getter name without "get", so "Class" pairs with getClass. The
    /// compiler does not check that pairing.
    /// </summary>
    public unsafe void setClass(int value)
    {
        Gfc2Native.set(m_pEntity, "Class", value);
    }

    public unsafe void setDescription(int value)
    {
        Gfc2Native.set(m_pEntity, "Description", value);
    }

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
