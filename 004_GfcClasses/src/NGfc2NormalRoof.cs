/*
 * Reads a native roof entity through the m_pEntity pointer it inherits. Each method casts that
 * pointer to Gfc2NormalRoof* and makes one Module1 call, so the wrapper keeps no state of its own.
 * Top elevation, roof-auto and auto slab thickness each have a getter and a has method. The top
 * elevation also has a Ptr form that returns an NGfc2String. Edge infos are a list with a count, a
 * clear, an indexed getter and an indexed Ptr getter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2NormalRoof : NGfc2Roof
{
    public unsafe NGfc2NormalRoof(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getTopElev()
    {
        return Module1.nmv((Gfc2NormalRoof*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTopElev()
    {
        return Module1.nmw((Gfc2NormalRoof*) m_pEntity);
    }

    /// <summary>
    /// Unlike getTopElev, which returns an int, this builds a new NGfc2String around the pointer
    /// that a separate Module1 call returns, with bOwner set to false. Each call creates a new
    /// managed object.
    /// </summary>
    public unsafe NGfc2String getTopElevPtr() => new NGfc2String((void*) Module1.nmx((Gfc2NormalRoof*) m_pEntity), false);

    public unsafe int getRoofAuto()
    {
        return Module1.nmz((Gfc2NormalRoof*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRoofAuto()
    {
        return Module1.nna((Gfc2NormalRoof*) m_pEntity);
    }

    public unsafe double getAutoSlabThickness()
    {
        return Module1.nnc((Gfc2NormalRoof*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAutoSlabThickness()
    {
        return Module1.nnd((Gfc2NormalRoof*) m_pEntity);
    }

    public unsafe int getEdgeInfosCount()
    {
        return Module1.nne((Gfc2NormalRoof*) m_pEntity);
    }

    public unsafe void clearEdgeInfos()
    {
        Module1.nnf((Gfc2NormalRoof*) m_pEntity);
    }

    public unsafe int getEdgeInfos(int nIndex)
    {
        return Module1.nnh((Gfc2NormalRoof*) m_pEntity, nIndex);
    }

    /// <summary>
    /// Wraps the pointer returned for nIndex in a new NGfc2EdgeInfo with bOwner false. nIndex
    /// reaches the Module1 call unchanged, because this wrapper does no range check.
    /// </summary>
    public unsafe NGfc2EdgeInfo getEdgeInfosPtr(int nIndex) => new NGfc2EdgeInfo((void*) Module1.nni((Gfc2NormalRoof*) m_pEntity, nIndex), false);
}
