/*
 * Wraps a native wall face finish over NGfc2Entity and is the base that NGfc2LineWallFaceFinish
 * extends. It exposes an inner or outer flag, material and original material. Each method casts
 * the inherited m_pEntity to Gfc2WallFaceFinish* and forwards to one Module1 function.
 */
using System.Runtime.InteropServices;
using GfcClasses;

public class NGfc2WallFaceFinish : NGfc2Entity
{
    public unsafe NGfc2WallFaceFinish(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe NGfc2InnerOuterFlag getInnerOuterFlag()
    {
        // The native result is cast to NGfc2InnerOuterFlag, and a C# enum cast accepts any integer
        // value whether or not the enum defines it.
        return (NGfc2InnerOuterFlag)Module1.rqe((Gfc2WallFaceFinish*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasInnerOuterFlag()
    {
        return Module1.rqf((Gfc2WallFaceFinish*)m_pEntity);
    }

    public unsafe int getMaterial()
    {
        return Module1.rqh((Gfc2WallFaceFinish*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        return Module1.rqi((Gfc2WallFaceFinish*)m_pEntity);
    }

    public unsafe NGfc2String getMaterialPtr()
    {
        // Each call builds a new NGfc2String with false as the owner flag.
        return new NGfc2String(Module1.rqj((Gfc2WallFaceFinish*)m_pEntity), false);
    }

    public unsafe int getOriginalMaterial()
    {
        return Module1.rql((Gfc2WallFaceFinish*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOriginalMaterial()
    {
        return Module1.rqm((Gfc2WallFaceFinish*)m_pEntity);
    }

    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Module1.rqn((Gfc2WallFaceFinish*)m_pEntity), false);
    }
}
