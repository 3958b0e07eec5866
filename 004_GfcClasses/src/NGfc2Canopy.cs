/*
 * Reads the concrete type, concrete grade, material and original material of a native canopy, each
 * through an int getter, a has-check and an NGfc2String Ptr getter. All twelve accessors forward
 * m_pEntity, cast to Gfc2Canopy*, to Module1.
 */
using System.Runtime.InteropServices;
using braletor;

public class NGfc2Canopy : NGfc2Entity
{
    /// <summary>
    /// pEntity must point to a Gfc2Canopy; the casts in the accessors are unchecked.
    /// </summary>
    public unsafe NGfc2Canopy(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    public unsafe int getConcType()
    {
        return Module1.ivm((Gfc2Canopy*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcType()
    {
        return Module1.ivn((Gfc2Canopy*)m_pEntity);
    }
    public unsafe NGfc2String getConcTypePtr()
    {
        return new NGfc2String(Module1.ivo((Gfc2Canopy*)m_pEntity), false);
    }
    public unsafe int getConcGrade()
    {
        return Module1.ivq((Gfc2Canopy*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcGrade()
    {
        return Module1.ivr((Gfc2Canopy*)m_pEntity);
    }
    public unsafe NGfc2String getConcGradePtr()
    {
        return new NGfc2String(Module1.ivs((Gfc2Canopy*)m_pEntity), false);
    }
    public unsafe int getMaterial()
    {
        return Module1.ivu((Gfc2Canopy*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        return Module1.ivv((Gfc2Canopy*)m_pEntity);
    }
    public unsafe NGfc2String getMaterialPtr()
    {
        return new NGfc2String(Module1.ivw((Gfc2Canopy*)m_pEntity), false);
    }
    /// <summary>
    /// OriginalMaterial is a separate field from Material, read through its own Module1 functions
    /// and its own presence check.
    /// </summary>
    public unsafe int getOriginalMaterial()
    {
        return Module1.ivy((Gfc2Canopy*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOriginalMaterial()
    {
        return Module1.ivz((Gfc2Canopy*)m_pEntity);
    }
    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Module1.iwa((Gfc2Canopy*)m_pEntity), false);
    }
}
