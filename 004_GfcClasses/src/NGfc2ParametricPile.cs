/*
 * Adds params and a top elevation to a native pile entity, reading each through one Module1 call
 * on m_pEntity cast to Gfc2ParametricPile*. Because the class derives from NGfc2Pile, the same
 * pointer is also read as Gfc2Pile* by the inherited concrete and material accessors.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2ParametricPile : NGfc2Pile
{
    public unsafe NGfc2ParametricPile(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getParams()
    {
        return Module1.obd((Gfc2ParametricPile*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasParams()
    {
        return Module1.obe((Gfc2ParametricPile*) m_pEntity);
    }

    /// <summary>
    /// Builds a fresh NGfc2BuildParams with bOwner false on every call.
    /// </summary>
    public unsafe NGfc2BuildParams getParamsPtr() => new NGfc2BuildParams((void*) Module1.obf((Gfc2ParametricPile*) m_pEntity), false);

    public unsafe int getTopElev()
    {
        return Module1.obh((Gfc2ParametricPile*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTopElev()
    {
        return Module1.obi((Gfc2ParametricPile*) m_pEntity);
    }

    /// <summary>
    /// Builds a fresh NGfc2String with bOwner false for the top elevation. getTopElev returns an
    /// int from a different Module1 call.
    /// </summary>
    public unsafe NGfc2String getTopElevPtr() => new NGfc2String((void*) Module1.obj((Gfc2ParametricPile*) m_pEntity), false);
}
