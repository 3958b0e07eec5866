/*
 * Reads a native balcony object's material and concrete fields through Gfc2Native calls on
 * m_pEntity. Each of the four fields has an int getter, a has check returning bool, and a Ptr
 * getter that wraps the returned pointer in an NGfc2String. The class declares no setters and no
 * parameterless constructor, so its own constructor only wraps an object that already exists.
 */
using braletor.objectbufnet;

public class NGfc2Balcony : NGfc2Entity
{
    /// <summary>
    /// Pointer and ownership flag pass unchanged to NGfc2Entity, which holds them as m_pEntity.
    /// </summary>
    public unsafe NGfc2Balcony(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }
    public unsafe int getMaterial()
    {
        return Gfc2Native.Gfc2Balcony_getMaterial(m_pEntity);
    }
    public unsafe bool hasMaterial()
    {
        return Gfc2Native.Gfc2Balcony_hasMaterial(m_pEntity);
    }
    /// <summary>
    /// bOwner false means the returned NGfc2String is not the owner of the pointer it holds; a new
    /// wrapper is built on every call.
    /// </summary>
    public unsafe NGfc2String getMaterialPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2Balcony_getMaterialPtr(m_pEntity),false);
    }
    public unsafe int getOriginalMaterial()
    {
        return Gfc2Native.Gfc2Balcony_getOriginalMaterial(m_pEntity);
    }
    public unsafe bool hasOriginalMaterial()
    {
        return Gfc2Native.Gfc2Balcony_hasOriginalMaterial(m_pEntity);
    }
    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2Balcony_getOriginalMaterialPtr(m_pEntity),false);
    }
    /// <summary>
    /// ConcType and ConcGrade follow the same three-call shape as the material fields above.
    /// </summary>
    public unsafe int getConcType()
    {
        return Gfc2Native.Gfc2Balcony_getConcType(m_pEntity);
    }
    public unsafe bool hasConcType()
    {
        return Gfc2Native.Gfc2Balcony_hasConcType(m_pEntity);
    }
    public unsafe NGfc2String getConcTypePtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2Balcony_getConcTypePtr(m_pEntity),false);
    }
    public unsafe int getConcGrade()
    {
        return Gfc2Native.Gfc2Balcony_getConcGrade(m_pEntity);
    }
    public unsafe bool hasConcGrade()
    {
        return Gfc2Native.Gfc2Balcony_hasConcGrade(m_pEntity);
    }
    public unsafe NGfc2String getConcGradePtr()
    {
        return new NGfc2String(Gfc2Native.Gfc2Balcony_getConcGradePtr(m_pEntity),false);
    }
}
