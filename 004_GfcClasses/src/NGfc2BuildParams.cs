/*
 * Wraps a native build-parameters record, deriving directly from Entity rather than NGfc2Entity.
 * It exposes the ID as an int and the Params field as an int or an NGfc2String wrapper, each
 * guarded by its own has-check.
 */
using System.Runtime.InteropServices;
using braletor;
using braletor.objectbufnet;

public class NGfc2BuildParams : Entity
{
    public unsafe NGfc2BuildParams(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    public unsafe int getID()
    {
        return Module1.itc((Gfc2BuildParams*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasID()
    {
        return Module1.itd((Gfc2BuildParams*)m_pEntity);
    }
    public unsafe int getParams()
    {
        return Module1.itf((Gfc2BuildParams*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasParams()
    {
        return Module1.itg((Gfc2BuildParams*)m_pEntity);
    }
    public unsafe NGfc2String getParamsPtr()
    {
        return new NGfc2String(Module1.ith((Gfc2BuildParams*)m_pEntity), false);
    }
}
