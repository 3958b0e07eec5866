/*
 * Exposes a native isolated-footing entity to managed code through two classes: a base wrapper
 * with no members of its own, and a face subclass whose accessors each cast the inherited
 * m_pEntity pointer to the native type and call the matching Module1 function. Fields come in
 * groups: a plain getter and a has-check, plus, for the two elevations, a Ptr getter that returns
 * an NGfc2String wrapper.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2IsolatedFD
/// 
/// C# wrapper class for Gfc2IsolatedFD
public class NGfc2IsolatedFD : NGfc2Entity
{
    public unsafe NGfc2IsolatedFD(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }
}

/// NGfc2FaceIsolatedFD
/// 
/// C# wrapper class for Gfc2FaceIsolatedFD
public class NGfc2FaceIsolatedFD : NGfc2IsolatedFD
{
    /// <summary>
    /// The bool is marshalled as one byte (U1) and handed, with the pointer, to the base
    /// constructor unchanged.
    /// </summary>
    public unsafe NGfc2FaceIsolatedFD(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    public unsafe double getHeight()
    {
        return Module1.Gfc2FaceIsolatedFD_getHeight((Gfc2FaceIsolatedFD*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasHeight()
    {
        return Module1.Gfc2FaceIsolatedFD_hasHeight((Gfc2FaceIsolatedFD*)m_pEntity);
    }
    
    public unsafe int getBottomElev()
    {
        return Module1.Gfc2FaceIsolatedFD_getBottomElev((Gfc2FaceIsolatedFD*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBottomElev()
    {
        return Module1.Gfc2FaceIsolatedFD_hasBottomElev((Gfc2FaceIsolatedFD*)m_pEntity);
    }
    
    /// <summary>
    /// Builds a new NGfc2String on every call with bOwner false, so each call yields a separate
    /// managed object over whatever pointer the native call returns.
    /// </summary>
    public unsafe NGfc2String getBottomElevPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FaceIsolatedFD_getBottomElevPtr((Gfc2FaceIsolatedFD*)m_pEntity), false);
    }
    
    public unsafe int getTopElev()
    {
        return Module1.Gfc2FaceIsolatedFD_getTopElev((Gfc2FaceIsolatedFD*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTopElev()
    {
        return Module1.Gfc2FaceIsolatedFD_hasTopElev((Gfc2FaceIsolatedFD*)m_pEntity);
    }
    
    public unsafe NGfc2String getTopElevPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FaceIsolatedFD_getTopElevPtr((Gfc2FaceIsolatedFD*)m_pEntity), false);
    }
}
