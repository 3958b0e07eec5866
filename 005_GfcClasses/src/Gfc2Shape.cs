/*
 * Holds managed wrappers for three native shape types, each a thin layer over Module1 calls on the
 * inherited m_pEntity pointer. NGfc2FaceShape, under NGfc2SolidShape, reads thickness, a polygon,
 * a mirror flag and face info, and its Ptr getters return the polygon and the face info as wrapper
 * objects. NGfc2Shape2d adds an elevation to NGfc2Shape. NGfc2FaceShape2d extends it with a
 * polygon of its own, read the same way as in NGfc2FaceShape but through separate native
 * functions.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2FaceShape
/// 
/// C# wrapper class for Gfc2FaceShape
public class NGfc2FaceShape : NGfc2SolidShape
{
    public unsafe NGfc2FaceShape(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    public unsafe double getThickness()
    {
        return Module1.Gfc2FaceShape_getThickness((Gfc2FaceShape*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasThickness()
    {
        return Module1.Gfc2FaceShape_hasThickness((Gfc2FaceShape*)m_pEntity);
    }
    
    public unsafe int getPoly()
    {
        return Module1.Gfc2FaceShape_getPoly((Gfc2FaceShape*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPoly()
    {
        return Module1.Gfc2FaceShape_hasPoly((Gfc2FaceShape*)m_pEntity);
    }
    
    public unsafe NGfc2Polygon getPolyPtr()
    {
        return new NGfc2Polygon((void*) Module1.Gfc2FaceShape_getPolyPtr((Gfc2FaceShape*)m_pEntity), false);
    }
    
    /// <summary>
    /// The flag and its has-check are separate native calls, and both return bools marshalled as
    /// one byte (U1).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool getMirrorFlag()
    {
        return Module1.Gfc2FaceShape_getMirrorFlag((Gfc2FaceShape*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMirrorFlag()
    {
        return Module1.Gfc2FaceShape_hasMirrorFlag((Gfc2FaceShape*)m_pEntity);
    }
    
    public unsafe int getFaceInfo()
    {
        return Module1.Gfc2FaceShape_getFaceInfo((Gfc2FaceShape*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasFaceInfo()
    {
        return Module1.Gfc2FaceShape_hasFaceInfo((Gfc2FaceShape*)m_pEntity);
    }
    
    /// <summary>
    /// The wrapper built here is always the NGfc2FaceInfo base class; nothing in this method picks
    /// a subtype such as NGfc2FaceSphereInfo for the native result.
    /// </summary>
    public unsafe NGfc2FaceInfo getFaceInfoPtr()
    {
        return new NGfc2FaceInfo((void*) Module1.Gfc2FaceShape_getFaceInfoPtr((Gfc2FaceShape*)m_pEntity), false);
    }
}

/// NGfc2Shape2d
/// 
/// C# wrapper class for Gfc2Shape2d
public class NGfc2Shape2d : NGfc2Shape
{
    public unsafe NGfc2Shape2d(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    public unsafe double getElev()
    {
        return Module1.Gfc2Shape2d_getElev((Gfc2Shape2d*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasElev()
    {
        return Module1.Gfc2Shape2d_hasElev((Gfc2Shape2d*)m_pEntity);
    }
}

/// NGfc2FaceShape2d
/// 
/// C# wrapper class for Gfc2FaceShape2d
public class NGfc2FaceShape2d : NGfc2Shape2d
{
    public unsafe NGfc2FaceShape2d(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    /// <summary>
    /// Uses its own Module1 function on the Gfc2FaceShape2d cast, not the one
    /// NGfc2FaceShape.getPoly calls.
    /// </summary>
    public unsafe int getPoly()
    {
        return Module1.Gfc2FaceShape2d_getPoly((Gfc2FaceShape2d*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPoly()
    {
        return Module1.Gfc2FaceShape2d_hasPoly((Gfc2FaceShape2d*)m_pEntity);
    }
    
    public unsafe NGfc2Polygon getPolyPtr()
    {
        return new NGfc2Polygon((void*) Module1.Gfc2FaceShape2d_getPolyPtr((Gfc2FaceShape2d*)m_pEntity), false);
    }
}
