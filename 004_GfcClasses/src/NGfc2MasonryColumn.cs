/*
 * Wraps a native masonry column over NGfc2Entity and exposes four attributes: material, original
 * material, mortar type and mortar grade. Each attribute has an int getter, a has check and a Ptr
 * getter returning NGfc2String. Every method casts the inherited m_pEntity to Gfc2MasonryColumn*
 * and forwards to one Module1 function, keeping no state of its own.
 */
using System.Runtime.InteropServices;

public class NGfc2MasonryColumn : NGfc2Entity
{
    /// <summary>
    /// The pointer and the owner flag, marshaled as one byte, go unchanged to the base constructor.
    /// </summary>
    public unsafe NGfc2MasonryColumn(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getMaterial()
    {
        // Returns an int, while getMaterialPtr calls a separate native function and wraps the
        // pointer it gets.
        return Module1.nkx((Gfc2MasonryColumn*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        return Module1.nky((Gfc2MasonryColumn*)m_pEntity);
    }

    public unsafe NGfc2String getMaterialPtr()
    {
        // A new NGfc2String is created per call with false as the owner flag.
        return new NGfc2String(Module1.nkz((Gfc2MasonryColumn*)m_pEntity), false);
    }

    public unsafe int getOriginalMaterial()
    {
        return Module1.nlb((Gfc2MasonryColumn*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOriginalMaterial()
    {
        return Module1.nlc((Gfc2MasonryColumn*)m_pEntity);
    }

    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Module1.nld((Gfc2MasonryColumn*)m_pEntity), false);
    }

    public unsafe int getMortarType()
    {
        return Module1.nlf((Gfc2MasonryColumn*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarType()
    {
        return Module1.nlg((Gfc2MasonryColumn*)m_pEntity);
    }

    public unsafe NGfc2String getMortarTypePtr()
    {
        return new NGfc2String(Module1.nlh((Gfc2MasonryColumn*)m_pEntity), false);
    }

    public unsafe int getMortarGrade()
    {
        return Module1.nlj((Gfc2MasonryColumn*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarGrade()
    {
        return Module1.nlk((Gfc2MasonryColumn*)m_pEntity);
    }

    public unsafe NGfc2String getMortarGradePtr()
    {
        return new NGfc2String(Module1.nll((Gfc2MasonryColumn*)m_pEntity), false);
    }
}
