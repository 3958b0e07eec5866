/*
 * Exposes six fields of a native fire-attachment entity to managed code: description, class,
 * stander, link type, system type and pipe device elevation. All six follow one pattern of three
 * calls: an int getter, a has-check, and a Ptr getter that wraps the native result in a new
 * NGfc2String with bOwner false. Each call goes directly to Module1 with m_pEntity cast to the
 * native type, and the class declares no fields, so every read goes to the native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2FireAttachment
/// 
/// C# wrapper class for Gfc2FireAttachment
public class NGfc2FireAttachment : NGfc2Entity
{
    /// <summary>
    /// Derives straight from NGfc2Entity with no separate face subclass, unlike the structural
    /// wrappers; the U1 attribute marshals bOwner as one byte.
    /// </summary>
    public unsafe NGfc2FireAttachment(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    /// <summary>
    /// Returns the native int for the field; getDescriptionPtr is the call that returns an
    /// NGfc2String.
    /// </summary>
    public unsafe int getDescription()
    {
        return Module1.Gfc2FireAttachment_getDescription((Gfc2FireAttachment*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        return Module1.Gfc2FireAttachment_hasDescription((Gfc2FireAttachment*)m_pEntity);
    }
    
    public unsafe NGfc2String getDescriptionPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FireAttachment_getDescriptionPtr((Gfc2FireAttachment*)m_pEntity), false);
    }
    
    /// <summary>
    /// getClass is an ordinary instance method of this wrapper and has no link to object.GetType.
    /// </summary>
    public unsafe int getClass()
    {
        return Module1.Gfc2FireAttachment_getClass((Gfc2FireAttachment*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        return Module1.Gfc2FireAttachment_hasClass((Gfc2FireAttachment*)m_pEntity);
    }
    
    public unsafe NGfc2String getClassPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FireAttachment_getClassPtr((Gfc2FireAttachment*)m_pEntity), false);
    }
    
    public unsafe int getStander()
    {
        return Module1.Gfc2FireAttachment_getStander((Gfc2FireAttachment*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStander()
    {
        return Module1.Gfc2FireAttachment_hasStander((Gfc2FireAttachment*)m_pEntity);
    }
    
    public unsafe NGfc2String getStanderPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FireAttachment_getStanderPtr((Gfc2FireAttachment*)m_pEntity), false);
    }
    
    public unsafe int getLinkType()
    {
        return Module1.Gfc2FireAttachment_getLinkType((Gfc2FireAttachment*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLinkType()
    {
        return Module1.Gfc2FireAttachment_hasLinkType((Gfc2FireAttachment*)m_pEntity);
    }
    
    public unsafe NGfc2String getLinkTypePtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FireAttachment_getLinkTypePtr((Gfc2FireAttachment*)m_pEntity), false);
    }
    
    public unsafe int getSystemType()
    {
        return Module1.Gfc2FireAttachment_getSystemType((Gfc2FireAttachment*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        return Module1.Gfc2FireAttachment_hasSystemType((Gfc2FireAttachment*)m_pEntity);
    }
    
    public unsafe NGfc2String getSystemTypePtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FireAttachment_getSystemTypePtr((Gfc2FireAttachment*)m_pEntity), false);
    }
    
    public unsafe int getPipeDevElev()
    {
        return Module1.Gfc2FireAttachment_getPipeDevElev((Gfc2FireAttachment*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPipeDevElev()
    {
        return Module1.Gfc2FireAttachment_hasPipeDevElev((Gfc2FireAttachment*)m_pEntity);
    }
    
    /// <summary>
    /// As with the other Ptr getters here, each call builds a separate wrapper, so ReferenceEquals
    /// on two results is false even for the same field.
    /// </summary>
    public unsafe NGfc2String getPipeDevElevPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FireAttachment_getPipeDevElevPtr((Gfc2FireAttachment*)m_pEntity), false);
    }
}
