/*
 * Wraps a native lintel directly over NGfc2Entity and exposes six attributes: concrete type and
 * grade, material, original material, and mortar type and grade. Each attribute has an int getter,
 * a has check and a Ptr getter that wraps an NGfc2String. Every method casts the inherited
 * m_pEntity to Gfc2Lintel* and makes one Module1 call. The wrapper stores nothing of its own, so
 * all reads go to native memory.
 */
using System.Runtime.InteropServices;

public class NGfc2Lintel : NGfc2Entity
{
    /// <summary>
    /// Hands the native pointer and the single byte owner flag straight to NGfc2Entity.
    /// </summary>
    public unsafe NGfc2Lintel(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getConcType()
    {
        // Returns an int from native code; the matching Ptr getter calls a separate native
        // function.
        return Module1.njy((Gfc2Lintel*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcType()
    {
        // The result is marshaled as a single byte bool; the five other has methods here do the
        // same.
        return Module1.njz((Gfc2Lintel*)m_pEntity);
    }

    public unsafe NGfc2String getConcTypePtr()
    {
        // Each call wraps the returned pointer in a new NGfc2String with false as the owner flag.
        return new NGfc2String(Module1.nka((Gfc2Lintel*)m_pEntity), false);
    }

    public unsafe int getConcGrade()
    {
        return Module1.nkc((Gfc2Lintel*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcGrade()
    {
        return Module1.nkd((Gfc2Lintel*)m_pEntity);
    }

    public unsafe NGfc2String getConcGradePtr()
    {
        return new NGfc2String(Module1.nke((Gfc2Lintel*)m_pEntity), false);
    }

    public unsafe int getMaterial()
    {
        return Module1.nkg((Gfc2Lintel*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        return Module1.nkh((Gfc2Lintel*)m_pEntity);
    }

    public unsafe NGfc2String getMaterialPtr()
    {
        // Like every Ptr getter in this class, this creates a distinct managed wrapper each time
        // it is called.
        return new NGfc2String(Module1.nki((Gfc2Lintel*)m_pEntity), false);
    }

    public unsafe int getOriginalMaterial()
    {
        return Module1.nkk((Gfc2Lintel*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOriginalMaterial()
    {
        return Module1.nkl((Gfc2Lintel*)m_pEntity);
    }

    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Module1.nkm((Gfc2Lintel*)m_pEntity), false);
    }

    public unsafe int getMortarType()
    {
        return Module1.nko((Gfc2Lintel*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarType()
    {
        return Module1.nkp((Gfc2Lintel*)m_pEntity);
    }

    public unsafe NGfc2String getMortarTypePtr()
    {
        return new NGfc2String(Module1.nkq((Gfc2Lintel*)m_pEntity), false);
    }

    public unsafe int getMortarGrade()
    {
        return Module1.nks((Gfc2Lintel*)m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarGrade()
    {
        return Module1.nkt((Gfc2Lintel*)m_pEntity);
    }

    public unsafe NGfc2String getMortarGradePtr()
    {
        return new NGfc2String(Module1.nku((Gfc2Lintel*)m_pEntity), false);
    }
}
