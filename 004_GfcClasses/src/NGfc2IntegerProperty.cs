/*
 * Wraps a native Gfc2IntegerProperty. It exposes a single int value and a bool has-check, each as
 * one Module1 call on the inherited m_pEntity.
 */
using NetObjectModel;

public class NGfc2IntegerProperty : NGfc2Property
{
    public unsafe NGfc2IntegerProperty(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getValue()
    {
        return Module1.mfd((Gfc2IntegerProperty*)m_pEntity);
    }

    public unsafe bool hasValue()
    {
        return Module1.mfe((Gfc2IntegerProperty*)m_pEntity);
    }
};
