/*
 * Wraps a native strip foundation unit over NGfc2Entity and serves as the base that
 * NGfc2LineStripFDUnit extends and that NGfc2LineStripFD.getUnitsPtr returns. It exposes five
 * attributes: concrete type and grade, mortar grade and type, material, and original material.
 * Each attribute has an int getter, a has check and a Ptr getter returning NGfc2String. Every
 * method casts the inherited m_pEntity to Gfc2StripFDUnit* and calls one Module1 function. A
 * subclass's own pointer therefore goes through the same cast.
 */
using System.Runtime.InteropServices;

public class NGfc2StripFDUnit : NGfc2Entity
{
    /// <summary>
    /// Passes the native pointer and the one byte owner flag straight to NGfc2Entity.
    /// </summary>
    public unsafe NGfc2StripFDUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getConcType()
    {
        // Returns an int; getConcTypePtr reaches native code through a different Module1 function.
        return Module1.quu((Gfc2StripFDUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcType()
    {
        // The result is marshaled as one byte, and each has method in this class is marked the
        // same way.
        return Module1.quv((Gfc2StripFDUnit*)m_pEntity);
    }

    public unsafe NGfc2String getConcTypePtr()
    {
        // A new NGfc2String is built per call with false as the owner flag, so two calls never
        // return the same managed object.
        return new NGfc2String(Module1.quw((Gfc2StripFDUnit*)m_pEntity), false);
    }

    public unsafe int getConcGrade()
    {
        return Module1.quy((Gfc2StripFDUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcGrade()
    {
        return Module1.quz((Gfc2StripFDUnit*)m_pEntity);
    }

    public unsafe NGfc2String getConcGradePtr()
    {
        return new NGfc2String(Module1.qva((Gfc2StripFDUnit*)m_pEntity), false);
    }

    public unsafe int getMortarGrade()
    {
        return Module1.qvc((Gfc2StripFDUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarGrade()
    {
        return Module1.qvd((Gfc2StripFDUnit*)m_pEntity);
    }

    public unsafe NGfc2String getMortarGradePtr()
    {
        return new NGfc2String(Module1.qve((Gfc2StripFDUnit*)m_pEntity), false);
    }

    public unsafe int getMortarType()
    {
        return Module1.qvg((Gfc2StripFDUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarType()
    {
        return Module1.qvh((Gfc2StripFDUnit*)m_pEntity);
    }

    public unsafe NGfc2String getMortarTypePtr()
    {
        return new NGfc2String(Module1.qvi((Gfc2StripFDUnit*)m_pEntity), false);
    }

    public unsafe int getMaterial()
    {
        return Module1.qvk((Gfc2StripFDUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        return Module1.qvl((Gfc2StripFDUnit*)m_pEntity);
    }

    public unsafe NGfc2String getMaterialPtr()
    {
        // Same pattern as the other Ptr getters: a fresh non-owner wrapper for each call.
        return new NGfc2String(Module1.qvm((Gfc2StripFDUnit*)m_pEntity), false);
    }

    public unsafe int getOriginalMaterial()
    {
        return Module1.qvo((Gfc2StripFDUnit*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOriginalMaterial()
    {
        return Module1.qvp((Gfc2StripFDUnit*)m_pEntity);
    }

    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Module1.qvq((Gfc2StripFDUnit*)m_pEntity), false);
    }
}
