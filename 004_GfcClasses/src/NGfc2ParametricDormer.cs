/*
 * Reads one params field from a native dormer entity by casting the inherited m_pEntity pointer to
 * Gfc2ParametricDormer* for each Module1 call. The field is available as an int, through a has
 * method, and as a new NGfc2BuildParams wrapper.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2ParametricDormer : NGfc2Dormer
{
    public unsafe NGfc2ParametricDormer(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getParams()
    {
        return Module1.oap((Gfc2ParametricDormer*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasParams()
    {
        return Module1.oaq((Gfc2ParametricDormer*) m_pEntity);
    }

    /// <summary>
    /// Builds a fresh NGfc2BuildParams with bOwner false on every call.
    /// </summary>
    public unsafe NGfc2BuildParams getParamsPtr() => new NGfc2BuildParams((void*) Module1.oar((Gfc2ParametricDormer*) m_pEntity), false);
}
