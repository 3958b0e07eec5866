/*
 * Reads a native foundation-unit entity by casting the inherited m_pEntity pointer to
 * Gfc2ParametricIsolatedFDUnit* for each Module1 call, with no managed state. It exposes two
 * reference fields, params and a section polygon. Each one comes as an int getter, a has method,
 * and a Ptr getter returning a new wrapper.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2ParametricIsolatedFDUnit : NGfc2IsolatedFDUnit
{
    public unsafe NGfc2ParametricIsolatedFDUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getParams()
    {
        return Module1.oau((Gfc2ParametricIsolatedFDUnit*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasParams()
    {
        return Module1.oav((Gfc2ParametricIsolatedFDUnit*) m_pEntity);
    }

    /// <summary>
    /// Builds a fresh NGfc2BuildParams with bOwner false on every call.
    /// </summary>
    public unsafe NGfc2BuildParams getParamsPtr() => new NGfc2BuildParams((void*) Module1.oaw((Gfc2ParametricIsolatedFDUnit*) m_pEntity), false);

    public unsafe int getSectionPoly()
    {
        return Module1.oay((Gfc2ParametricIsolatedFDUnit*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSectionPoly()
    {
        return Module1.oaz((Gfc2ParametricIsolatedFDUnit*) m_pEntity);
    }

    /// <summary>
    /// Wraps the returned pointer in a new NGfc2Polygon with bOwner false. Repeated calls give
    /// distinct managed objects.
    /// </summary>
    public unsafe NGfc2Polygon getSectionPolyPtr() => new NGfc2Polygon((void*) Module1.oba((Gfc2ParametricIsolatedFDUnit*) m_pEntity), false);
}
