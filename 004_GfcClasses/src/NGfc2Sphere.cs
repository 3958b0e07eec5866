/*
 * Gives managed access to a native sphere record, and keeps no state of its own. The radius comes
 * back as a double. Coords, RangeU and RangeV each have an int getter, a has method and a Ptr
 * getter. Every method casts m_pEntity to Gfc2Sphere* and calls the matching Gfc2Native function.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

// Wrapper for Gfc2Sphere
public class NGfc2Sphere : NGfc2Surface
{
    /// <summary>
    /// Only forwards pEntity and bOwner unchanged to NGfc2Surface. The MarshalAs attribute affects
    /// only interop marshalling, not ordinary managed calls.
    /// </summary>
    public unsafe NGfc2Sphere(
        void* pEntity,
        [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }
    public unsafe double getRadius()
    {
            // The pointer cast is unchecked, so m_pEntity must really address a Gfc2Sphere. A
            // pointer to another record type would be read with the wrong layout.
            return Gfc2Native.Gfc2Sphere_getRadius((Gfc2Sphere*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRadius()
    {
            return Gfc2Native.Gfc2Sphere_hasRadius((Gfc2Sphere*)m_pEntity);
    }
    public unsafe int getCoords()
    {
            return Gfc2Native.Gfc2Sphere_getCoords((Gfc2Sphere*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCoords()
    {
            return Gfc2Native.Gfc2Sphere_hasCoords((Gfc2Sphere*)m_pEntity);
    }
    public unsafe NGfc2Coordinates3d getCoordsPtr()
    {
        // Wraps the native pointer as is, in a new NGfc2Coordinates3d on every call, passing false
        // for bOwner.
        return new NGfc2Coordinates3d((void*)Gfc2Native.Gfc2Sphere_getCoordsPtr((Gfc2Sphere*)m_pEntity), false);
    }
    public unsafe int getRangeU()
    {
            return Gfc2Native.Gfc2Sphere_getRangeU((Gfc2Sphere*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRangeU()
    {
            return Gfc2Native.Gfc2Sphere_hasRangeU((Gfc2Sphere*)m_pEntity);
    }
    public unsafe NGfc2Intervald getRangeUPtr()
    {
        // RangeU and RangeV share the NGfc2Intervald wrapper type but come from distinct native
        // entry points.
        return new NGfc2Intervald((void*)Gfc2Native.Gfc2Sphere_getRangeUPtr((Gfc2Sphere*)m_pEntity), false);
    }
    public unsafe int getRangeV()
    {
            return Gfc2Native.Gfc2Sphere_getRangeV((Gfc2Sphere*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRangeV()
    {
            return Gfc2Native.Gfc2Sphere_hasRangeV((Gfc2Sphere*)m_pEntity);
    }
    public unsafe NGfc2Intervald getRangeVPtr()
    {
        return new NGfc2Intervald((void*)Gfc2Native.Gfc2Sphere_getRangeVPtr((Gfc2Sphere*)m_pEntity), false);
    }
}
