/*
 * Gives managed access to a native pile-cap entity. NGfc2PileCap only passes its pointer and
 * ownership flag to NGfc2Entity, and NGfc2FacePileCap adds accessors for bottom elevation, top
 * elevation and height. Every accessor is a single Module1 call on m_pEntity cast to the native
 * face type, and neither class declares fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2PileCap
/// 
/// C# wrapper class for Gfc2PileCap
public class NGfc2PileCap : NGfc2Entity
{
    public unsafe NGfc2PileCap(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }
}

/// NGfc2FacePileCap
/// 
/// C# wrapper class for Gfc2FacePileCap
public class NGfc2FacePileCap : NGfc2PileCap
{
    public unsafe NGfc2FacePileCap(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    /// <summary>
    /// getBottomElev returns an int from the native side, while getBottomElevPtr wraps a native
    /// pointer in NGfc2String; both use the same entity pointer.
    /// </summary>
    public unsafe int getBottomElev()
    {
        return Module1.Gfc2FacePileCap_getBottomElev((Gfc2FacePileCap*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBottomElev()
    {
        return Module1.Gfc2FacePileCap_hasBottomElev((Gfc2FacePileCap*)m_pEntity);
    }
    
    public unsafe NGfc2String getBottomElevPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FacePileCap_getBottomElevPtr((Gfc2FacePileCap*)m_pEntity), false);
    }
    
    public unsafe int getTopElev()
    {
        return Module1.Gfc2FacePileCap_getTopElev((Gfc2FacePileCap*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTopElev()
    {
        return Module1.Gfc2FacePileCap_hasTopElev((Gfc2FacePileCap*)m_pEntity);
    }
    
    /// <summary>
    /// As with getBottomElevPtr, a fresh wrapper with bOwner false is created on every call.
    /// </summary>
    public unsafe NGfc2String getTopElevPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FacePileCap_getTopElevPtr((Gfc2FacePileCap*)m_pEntity), false);
    }
    
    public unsafe double getHeight()
    {
        return Module1.Gfc2FacePileCap_getHeight((Gfc2FacePileCap*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasHeight()
    {
        return Module1.Gfc2FacePileCap_hasHeight((Gfc2FacePileCap*)m_pEntity);
    }
}
