/*
 * Reads a native axis entity by casting the inherited m_pEntity pointer to Gfc2ParallelAssitAxis*
 * for each Module1 call. It exposes a reference axis number as an int and as an NGfc2String, a
 * double offset, a reference axis index, and a reference axis type converted to NGfc2AxisType.
 * Every field has a has method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GfcClasses;

public class NGfc2ParallelAssitAxis : NGfc2AssitAxis
{
    public unsafe NGfc2ParallelAssitAxis(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getRefAxisNo()
    {
        return Module1.nxo((Gfc2ParallelAssitAxis*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRefAxisNo()
    {
        return Module1.nxp((Gfc2ParallelAssitAxis*) m_pEntity);
    }

    public unsafe NGfc2String getRefAxisNoPtr() => new NGfc2String((void*) Module1.nxq((Gfc2ParallelAssitAxis*) m_pEntity), false);

    public unsafe double getOffset()
    {
        return Module1.nxs((Gfc2ParallelAssitAxis*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOffset()
    {
        return Module1.nxt((Gfc2ParallelAssitAxis*) m_pEntity);
    }

    public unsafe int getRefAxisIndex()
    {
        return Module1.nxv((Gfc2ParallelAssitAxis*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRefAxisIndex()
    {
        return Module1.nxw((Gfc2ParallelAssitAxis*) m_pEntity);
    }

    /// <summary>
    /// The integer from Module1 is cast straight to NGfc2AxisType. A C# enum cast does not check
    /// that the value is defined, so an unlisted number passes through as an unnamed enum value
    /// rather than throwing an error.
    /// </summary>
    public unsafe NGfc2AxisType getRefAxisType()
    {
        return (NGfc2AxisType) Module1.nxy((Gfc2ParallelAssitAxis*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRefAxisType()
    {
        return Module1.nxz((Gfc2ParallelAssitAxis*) m_pEntity);
    }
}
