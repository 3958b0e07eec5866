/*
 * Wraps a native weak distribution record with eight properties. Five of them, Description, Class,
 * SystemType, LayType and DevElev, have an int getter, a has-check and an NGfc2String Ptr getter.
 * CalcWidth, SelfHeight and Thickness have only an int getter and a has-check. Reads go through
 * Module1 on m_pEntity cast to Gfc2WeakDistribution*. Writes pass an int and the property name to
 * Gfc2Native.set.
 */
using System.Runtime.InteropServices;

public class NGfc2WeakDistribution : NGfc2Entity
{
    /// <summary>
    /// The pointer and owner flag go to NGfc2Entity unchanged. The getters below assume the pointer
    /// is a Gfc2WeakDistribution.
    /// </summary>
    public unsafe NGfc2WeakDistribution(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
        return;
    }

    public unsafe int getDescription()
    {
        return Module1.rzs((Gfc2WeakDistribution*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        return Module1.rzt((Gfc2WeakDistribution*)this.m_pEntity);
    }

    public unsafe NGfc2String getDescriptionPtr()
    {
        return new NGfc2String(Module1.rzu((Gfc2WeakDistribution*)this.m_pEntity), false);
    }

    public unsafe int getClass()
    {
        return Module1.rzw((Gfc2WeakDistribution*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        return Module1.rzx((Gfc2WeakDistribution*)this.m_pEntity);
    }

    public unsafe NGfc2String getClassPtr()
    {
        return new NGfc2String(Module1.rzy((Gfc2WeakDistribution*)this.m_pEntity), false);
    }

    /// <summary>
    /// CalcWidth, SelfHeight and Thickness have no Ptr string form. The int from this getter and
    /// the has-check are the only ways to read them.
    /// </summary>
    public unsafe int getCalcWidth()
    {
        return Module1.saa((Gfc2WeakDistribution*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCalcWidth()
    {
        return Module1.sab((Gfc2WeakDistribution*)this.m_pEntity);
    }

    public unsafe int getSelfHeight()
    {
        return Module1.sad((Gfc2WeakDistribution*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSelfHeight()
    {
        return Module1.sae((Gfc2WeakDistribution*)this.m_pEntity);
    }

    public unsafe int getThickness()
    {
        return Module1.sag((Gfc2WeakDistribution*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasThickness()
    {
        return Module1.sah((Gfc2WeakDistribution*)this.m_pEntity);
    }

    /// <summary>
    /// SystemType follows the full pattern, so getSystemTypePtr below gives its string form as a
    /// new NGfc2String each call.
    /// </summary>
    public unsafe int getSystemType()
    {
        return Module1.saj((Gfc2WeakDistribution*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        return Module1.sak((Gfc2WeakDistribution*)this.m_pEntity);
    }

    public unsafe NGfc2String getSystemTypePtr()
    {
        return new NGfc2String(Module1.sal((Gfc2WeakDistribution*)this.m_pEntity), false);
    }

    public unsafe int getLayType()
    {
        return Module1.san((Gfc2WeakDistribution*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLayType()
    {
        return Module1.sao((Gfc2WeakDistribution*)this.m_pEntity);
    }

    public unsafe NGfc2String getLayTypePtr()
    {
        return new NGfc2String(Module1.sap((Gfc2WeakDistribution*)this.m_pEntity), false);
    }

    public unsafe int getDevElev()
    {
        return Module1.sar((Gfc2WeakDistribution*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDevElev()
    {
        return Module1.sas((Gfc2WeakDistribution*)this.m_pEntity);
    }

    public unsafe NGfc2String getDevElevPtr()
    {
        return new NGfc2String(Module1.sat((Gfc2WeakDistribution*)this.m_pEntity), false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2WeakDistribution() : base((void*)Gfc2Native.create("NGfc2WeakDistribution"), true) { }

    /// <summary>
    /// The eight setters pair with the eight properties read above, one key per property, each
    /// written as an int. The keys are plain strings that the compiler does not check.
    /// </summary>
    public unsafe void setCalcWidth(int value)
    {
        Gfc2Native.set(m_pEntity, "CalcWidth", value);
    }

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

    public unsafe void setLayType(int value)
    {
        Gfc2Native.set(m_pEntity, "LayType", value);
    }

    public unsafe void setSelfHeight(int value)
    {
        Gfc2Native.set(m_pEntity, "SelfHeight", value);
    }

    public unsafe void setSystemType(int value)
    {
        Gfc2Native.set(m_pEntity, "SystemType", value);
    }

    /// <summary>
    /// The "Thickness" key matches getThickness, which reads the value back as an int.
    /// </summary>
    public unsafe void setThickness(int value)
    {
        Gfc2Native.set(m_pEntity, "Thickness", value);
    }
}
