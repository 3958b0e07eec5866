/*
 * Wraps two native hung-ceiling entity types in managed classes. The base class only passes its
 * pointer and ownership flag up to NGfc2Entity, and the face subclass reads its above-floor height
 * through Module1 calls on m_pEntity cast to the native type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2HungCeiling
/// 
/// C# wrapper class for Gfc2HungCeiling
public class NGfc2HungCeiling : NGfc2Entity
{
    public unsafe NGfc2HungCeiling(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }
}

/// NGfc2FaceHungCeiling
/// 
/// C# wrapper class for Gfc2FaceHungCeiling
public class NGfc2FaceHungCeiling : NGfc2HungCeiling
{
    public unsafe NGfc2FaceHungCeiling(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    public unsafe double getAboveFloorHeight()
    {
        return Module1.Gfc2FaceHungCeiling_getAboveFloorHeight((Gfc2FaceHungCeiling*)m_pEntity);
    }
    
    /// <summary>
    /// The U1 attribute marshals the returned bool as a single byte across the native boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAboveFloorHeight()
    {
        return Module1.Gfc2FaceHungCeiling_hasAboveFloorHeight((Gfc2FaceHungCeiling*)m_pEntity);
    }
}
