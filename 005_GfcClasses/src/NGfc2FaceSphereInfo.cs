/*
 * Reads the parameters of a native spherical face-info record for managed code: a centre point,
 * height, chord, radius and a flag named DefineByRadius. Each value has a getter and a has-check,
 * each a single Module1 call on m_pEntity cast to the native type. The centre point also has a Ptr
 * getter that returns an NGfc2Vector2d wrapper.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2FaceSphereInfo
/// 
/// C# wrapper class for Gfc2FaceSphereInfo
public class NGfc2FaceSphereInfo : NGfc2FaceInfo
{
    public unsafe NGfc2FaceSphereInfo(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    public unsafe int getCenterPoint()
    {
        return Module1.Gfc2FaceSphereInfo_getCenterPoint((Gfc2FaceSphereInfo*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCenterPoint()
    {
        return Module1.Gfc2FaceSphereInfo_hasCenterPoint((Gfc2FaceSphereInfo*)m_pEntity);
    }
    
    /// <summary>
    /// Creates a new NGfc2Vector2d over the native pointer on every call, with bOwner false.
    /// </summary>
    public unsafe NGfc2Vector2d getCenterPointPtr()
    {
        return new NGfc2Vector2d((void*) Module1.Gfc2FaceSphereInfo_getCenterPointPtr((Gfc2FaceSphereInfo*)m_pEntity), false);
    }
    
    public unsafe double getHeight()
    {
        return Module1.Gfc2FaceSphereInfo_getHeight((Gfc2FaceSphereInfo*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasHeight()
    {
        return Module1.Gfc2FaceSphereInfo_hasHeight((Gfc2FaceSphereInfo*)m_pEntity);
    }
    
    public unsafe double getChord()
    {
        return Module1.Gfc2FaceSphereInfo_getChord((Gfc2FaceSphereInfo*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasChord()
    {
        return Module1.Gfc2FaceSphereInfo_hasChord((Gfc2FaceSphereInfo*)m_pEntity);
    }
    
    public unsafe double getRadius()
    {
        return Module1.Gfc2FaceSphereInfo_getRadius((Gfc2FaceSphereInfo*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRadius()
    {
        return Module1.Gfc2FaceSphereInfo_hasRadius((Gfc2FaceSphereInfo*)m_pEntity);
    }
    
    /// <summary>
    /// getDefineByRadius and hasDefineByRadius are separate native calls, both marshalled as
    /// one-byte bools; reading the flag here does not touch the radius, chord or height accessors.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool getDefineByRadius()
    {
        return Module1.Gfc2FaceSphereInfo_getDefineByRadius((Gfc2FaceSphereInfo*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDefineByRadius()
    {
        return Module1.Gfc2FaceSphereInfo_hasDefineByRadius((Gfc2FaceSphereInfo*)m_pEntity);
    }
}
