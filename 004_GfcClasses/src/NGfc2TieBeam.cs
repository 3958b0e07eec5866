/*
 * Wraps a native tie beam over NGfc2Entity and is the base that NGfc2LineTieBeam extends. It
 * exposes concrete type, concrete grade, material and original material. Each attribute has an int
 * getter, a has check and a Ptr getter wrapping an NGfc2String. Every method casts the inherited
 * m_pEntity to Gfc2TieBeam* and forwards to one Module1 function.
 */
using System.Runtime.InteropServices;

public class NGfc2TieBeam : NGfc2Entity
{
    /// <summary>
    /// The pointer and the owner flag go unchanged to the base constructor, with the flag marshaled
    /// as a single byte.
    /// </summary>
    public unsafe NGfc2TieBeam(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getConcType()
    {
        // Returns an int, while getConcTypePtr calls a separate Module1 function and wraps the
        // pointer it gets.
        return Module1.rcd((Gfc2TieBeam*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcType()
    {
        return Module1.rce((Gfc2TieBeam*)m_pEntity);
    }

    public unsafe NGfc2String getConcTypePtr()
    {
        // Each call creates a new NGfc2String with false as the owner flag.
        return new NGfc2String(Module1.rcf((Gfc2TieBeam*)m_pEntity), false);
    }

    public unsafe int getConcGrade()
    {
        return Module1.rch((Gfc2TieBeam*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcGrade()
    {
        return Module1.rci((Gfc2TieBeam*)m_pEntity);
    }

    public unsafe NGfc2String getConcGradePtr()
    {
        return new NGfc2String(Module1.rcj((Gfc2TieBeam*)m_pEntity), false);
    }

    public unsafe int getMaterial()
    {
        return Module1.rcl((Gfc2TieBeam*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        return Module1.rcm((Gfc2TieBeam*)m_pEntity);
    }

    public unsafe NGfc2String getMaterialPtr()
    {
        return new NGfc2String(Module1.rcn((Gfc2TieBeam*)m_pEntity), false);
    }

    public unsafe int getOriginalMaterial()
    {
        return Module1.rcp((Gfc2TieBeam*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOriginalMaterial()
    {
        return Module1.rcq((Gfc2TieBeam*)m_pEntity);
    }

    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Module1.rcr((Gfc2TieBeam*)m_pEntity), false);
    }
}
