/*
 * Wraps a native Gfc2FireDistribution object through the m_pEntity pointer inherited from
 * NGfc2Entity. Reads call typed Module1 functions with the cast pointer, and writes use
 * Gfc2Native.set keyed by field name. Description, Class, SystemType, LayType and DevElev have an
 * int getter, a has-check and an NGfc2String Ptr getter. CalcWidth, SelfHeight and Thickness have
 * only the int getter and has-check. Each of the eight fields has one int setter.
 */
using System.Runtime.InteropServices;

/// <summary>
/// An empty, sequential struct that exists only as the target type when m_pEntity is cast for the
/// Module1 calls.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct Gfc2FireDistribution
{
}

public unsafe class NGfc2FireDistribution : NGfc2Entity
{
    /// <summary>
    /// Takes an existing native pointer and passes the ownership flag through to the base
    /// unchanged. The parameterless constructor passes true instead.
    /// </summary>
    public NGfc2FireDistribution(void* pEntity, bool bOwner)
        :base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// The int comes straight from the native side with no check, and m_pEntity must refer to a
    /// live distribution object.
    /// </summary>
    public int getDescription()
    {
        int ret = Module1.gfc2FireDistributionGetDescription((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public bool hasDescription()
    {
        bool ret = Module1.gfc2FireDistributionHasDescription((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    /// <summary>
    /// Each call allocates a new NGfc2String around the returned pointer and passes false where
    /// this class's own creating constructor passes true.
    /// </summary>
    public NGfc2String getDescriptionPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireDistributionGetDescriptionPtr((Gfc2FireDistribution *)m_pEntity), false);
        return ret;
    }

    public int getClass()
    {
        int ret = Module1.gfc2FireDistributionGetClass((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public bool hasClass()
    {
        bool ret = Module1.gfc2FireDistributionHasClass((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public NGfc2String getClassPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireDistributionGetClassPtr((Gfc2FireDistribution *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// CalcWidth, SelfHeight and Thickness have no Ptr getter, so these three fields are exposed
    /// only as int.
    /// </summary>
    public int getCalcWidth()
    {
        int ret = Module1.gfc2FireDistributionGetCalcWidth((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public bool hasCalcWidth()
    {
        bool ret = Module1.gfc2FireDistributionHasCalcWidth((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public int getSelfHeight()
    {
        int ret = Module1.gfc2FireDistributionGetSelfHeight((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public bool hasSelfHeight()
    {
        bool ret = Module1.gfc2FireDistributionHasSelfHeight((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public int getThickness()
    {
        int ret = Module1.gfc2FireDistributionGetThickness((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public bool hasThickness()
    {
        bool ret = Module1.gfc2FireDistributionHasThickness((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public int getSystemType()
    {
        int ret = Module1.gfc2FireDistributionGetSystemType((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public bool hasSystemType()
    {
        bool ret = Module1.gfc2FireDistributionHasSystemType((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public NGfc2String getSystemTypePtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireDistributionGetSystemTypePtr((Gfc2FireDistribution *)m_pEntity), false);
        return ret;
    }

    public int getLayType()
    {
        int ret = Module1.gfc2FireDistributionGetLayType((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public bool hasLayType()
    {
        bool ret = Module1.gfc2FireDistributionHasLayType((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public NGfc2String getLayTypePtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireDistributionGetLayTypePtr((Gfc2FireDistribution *)m_pEntity), false);
        return ret;
    }

    public int getDevElev()
    {
        int ret = Module1.gfc2FireDistributionGetDevElev((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public bool hasDevElev()
    {
        bool ret = Module1.gfc2FireDistributionHasDevElev((Gfc2FireDistribution *)m_pEntity);
        return ret;
    }

    public NGfc2String getDevElevPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireDistributionGetDevElevPtr((Gfc2FireDistribution *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    unsafe public NGfc2FireDistribution() : base((void*)Gfc2Native.create("NGfc2FireDistribution"), true) { }

    /// <summary>
    /// Selects the field by string key, which the compiler cannot check. Renaming the key changes
    /// which native property this writes.
    /// </summary>
    unsafe public void setCalcWidth(int value)
    {
        Gfc2Native.set(m_pEntity, "CalcWidth", value);
    }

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

    unsafe public void setLayType(int value)
    {
        Gfc2Native.set(m_pEntity, "LayType", value);
    }

    unsafe public void setSelfHeight(int value)
    {
        Gfc2Native.set(m_pEntity, "SelfHeight", value);
    }

    unsafe public void setSystemType(int value)
    {
        Gfc2Native.set(m_pEntity, "SystemType", value);
    }

    /// <summary>
    /// The setters are ordered by key name. Each writes directly through m_pEntity without any
    /// check.
    /// </summary>
    unsafe public void setThickness(int value)
    {
        Gfc2Native.set(m_pEntity, "Thickness", value);
    }
}
