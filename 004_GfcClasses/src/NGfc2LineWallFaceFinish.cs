/*
 * Wraps a native line wall face finish and extends NGfc2WallFaceFinish with thickness, top and
 * bottom elevations at both ends, and axis offset. Every method casts the inherited m_pEntity to
 * Gfc2LineWallFaceFinish* and forwards to one Module1 function, so nothing is cached in the
 * wrapper. Each elevation comes as a group of three methods: an int getter, a has check and a Ptr
 * getter that wraps an NGfc2String. Thickness has only the int getter and the has check.
 */
using System.Runtime.InteropServices;

public class NGfc2LineWallFaceFinish : NGfc2WallFaceFinish
{
    /// <summary>
    /// Pointer and owner flag pass unchanged to the base constructor; the flag is marshaled as one
    /// byte.
    /// </summary>
    public unsafe NGfc2LineWallFaceFinish(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getThickness()
    {
        // Thickness comes back as an int and has no Ptr variant, unlike the four elevations below.
        return Module1.nik((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasThickness()
    {
        return Module1.nil((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    public unsafe int getStartPtTopElev()
    {
        return Module1.nin((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtTopElev()
    {
        return Module1.nio((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    public unsafe NGfc2String getStartPtTopElevPtr()
    {
        // Builds a new NGfc2String with false as the owner flag on every call; the three other
        // elevation Ptr getters follow the same pattern.
        return new NGfc2String(Module1.nip((Gfc2LineWallFaceFinish*)m_pEntity), false);
    }

    public unsafe int getStartPtBottomElev()
    {
        return Module1.nir((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtBottomElev()
    {
        return Module1.nis((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    public unsafe NGfc2String getStartPtBottomElevPtr()
    {
        return new NGfc2String(Module1.nit((Gfc2LineWallFaceFinish*)m_pEntity), false);
    }

    public unsafe int getEndPtTopElev()
    {
        return Module1.niv((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtTopElev()
    {
        return Module1.niw((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    public unsafe NGfc2String getEndPtTopElevPtr()
    {
        return new NGfc2String(Module1.nix((Gfc2LineWallFaceFinish*)m_pEntity), false);
    }

    public unsafe int getEndPtBottomElev()
    {
        return Module1.niz((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtBottomElev()
    {
        return Module1.nja((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    public unsafe NGfc2String getEndPtBottomElevPtr()
    {
        return new NGfc2String(Module1.njb((Gfc2LineWallFaceFinish*)m_pEntity), false);
    }

    public unsafe double getAxisOffset()
    {
        // The axis offset is a double, while the elevation getters above return ints.
        return Module1.njd((Gfc2LineWallFaceFinish*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAxisOffset()
    {
        return Module1.nje((Gfc2LineWallFaceFinish*)m_pEntity);
    }
}
