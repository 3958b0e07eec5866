/*
 * Wraps a native weak-current utensil record with six properties: Description, Class, Stander,
 * SystemType, DevElev and Type. Each has an int getter, a has-check and an NGfc2String Ptr getter.
 * The getters call Module1 with m_pEntity cast to Gfc2WeakCurrentUtensil*. The six setters write
 * ints through Gfc2Native.set, keyed by the property name without "get".
 */
using System.Runtime.InteropServices;

public class NGfc2WeakCurrentUtensil : NGfc2Entity
{
    /// <summary>
    /// pEntity goes to the base untouched, with no null or type check. bOwner is marshalled as a
    /// one-byte boolean.
    /// </summary>
    public unsafe NGfc2WeakCurrentUtensil(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
        return;
    }

    /// <summary>
    /// The unchecked cast means this getter depends on m_pEntity pointing at a
    /// Gfc2WeakCurrentUtensil. The int is returned exactly as Module1 gives it.
    /// </summary>
    public unsafe int getDescription()
    {
        return Module1.ryt((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        return Module1.ryu((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    public unsafe NGfc2String getDescriptionPtr()
    {
        return new NGfc2String(Module1.ryv((Gfc2WeakCurrentUtensil*)this.m_pEntity), false);
    }

    public unsafe int getClass()
    {
        return Module1.ryx((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        return Module1.ryy((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    /// <summary>
    /// Builds a new NGfc2String around Module1's pointer with false as the second argument, so
    /// repeated calls give distinct wrappers.
    /// </summary>
    public unsafe NGfc2String getClassPtr()
    {
        return new NGfc2String(Module1.ryz((Gfc2WeakCurrentUtensil*)this.m_pEntity), false);
    }

    public unsafe int getStander()
    {
        return Module1.rzb((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStander()
    {
        return Module1.rzc((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    public unsafe NGfc2String getStanderPtr()
    {
        return new NGfc2String(Module1.rzd((Gfc2WeakCurrentUtensil*)this.m_pEntity), false);
    }

    public unsafe int getSystemType()
    {
        return Module1.rzf((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        return Module1.rzg((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    public unsafe NGfc2String getSystemTypePtr()
    {
        return new NGfc2String(Module1.rzh((Gfc2WeakCurrentUtensil*)this.m_pEntity), false);
    }

    public unsafe int getDevElev()
    {
        return Module1.rzj((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDevElev()
    {
        return Module1.rzk((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    public unsafe NGfc2String getDevElevPtr()
    {
        return new NGfc2String(Module1.rzl((Gfc2WeakCurrentUtensil*)this.m_pEntity), false);
    }

    /// <summary>
    /// Type sets this class apart from the device wrapper. That wrapper shares the other five
    /// properties but has no Type getter or setter.
    /// </summary>
    public unsafe int getType()
    {
        return Module1.rzn((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasType()
    {
        return Module1.rzo((Gfc2WeakCurrentUtensil*)this.m_pEntity);
    }

    public unsafe NGfc2String getTypePtr()
    {
        return new NGfc2String(Module1.rzp((Gfc2WeakCurrentUtensil*)this.m_pEntity), false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2WeakCurrentUtensil() : base((void*)Gfc2Native.create("NGfc2WeakCurrentUtensil"), true) { }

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

    /// <summary>
    /// The "Type" key matches getType's name, and the value is an int like the one getType returns.
    /// </summary>
    public unsafe void setType(int value)
    {
        Gfc2Native.set(m_pEntity, "Type", value);
    }
}
