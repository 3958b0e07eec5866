/*
 * Wraps a native slab entity. NGfc2Slab only forwards its pointer and ownership flag to
 * NGfc2Entity, and NGfc2FaceSlab reads thickness and top elevation through Module1 functions on
 * the cast m_pEntity pointer. Unlike the footing wrappers, the face slab exposes only a top
 * elevation, given as an int, a has-check and an NGfc2String wrapper.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2Slab
/// 
/// C# wrapper class for Gfc2Slab
public class NGfc2Slab : NGfc2Entity
{
    public unsafe NGfc2Slab(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }
}

/// NGfc2FaceSlab
/// 
/// C# wrapper class for Gfc2FaceSlab
public class NGfc2FaceSlab : NGfc2Slab
{
    public unsafe NGfc2FaceSlab(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    public unsafe double getThickness()
    {
        return Module1.Gfc2FaceSlab_getThickness((Gfc2FaceSlab*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasThickness()
    {
        return Module1.Gfc2FaceSlab_hasThickness((Gfc2FaceSlab*)m_pEntity);
    }
    
    public unsafe int getTopElev()
    {
        return Module1.Gfc2FaceSlab_getTopElev((Gfc2FaceSlab*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTopElev()
    {
        return Module1.Gfc2FaceSlab_hasTopElev((Gfc2FaceSlab*)m_pEntity);
    }
    
    /// <summary>
    /// A new wrapper with bOwner false is made on every call.
    /// </summary>
    public unsafe NGfc2String getTopElevPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FaceSlab_getTopElevPtr((Gfc2FaceSlab*)m_pEntity), false);
    }
}
