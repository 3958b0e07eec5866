/*
 * Wraps a native Gfc2Parapet pointer and reads its ConcType and ConcGrade, material, original
 * material, and mortar type and grade. Each method casts the inherited m_pEntity to Gfc2Parapet*
 * and forwards it to a static UMNGfc2Parapet function, and the class adds no fields of its own.
 * Every field has three calls: an int getter, a bool has query and a Ptr getter that wraps the
 * result in a new NGfc2String. NGfc2LineParapet derives from this class and adds its own fields.
 */
using System.Runtime.InteropServices;

//----------------------------------------------------
public class NGfc2Parapet : NGfc2Entity
{
    //----------------------------------------------------
    public unsafe NGfc2Parapet(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
   } 

    //------------------------ New Methods ---------------------------------------
    //----------------------------------------------------
    public unsafe int getConcType()
    {
        // The int is passed straight through from the native call. getConcType does not check
        // hasConcType, so presence checks are left to the caller.
        return UMNGfc2Parapet.getConcType((Gfc2Parapet*) m_pEntity);
    }//end getConcType

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcType()
    {
        // The return is marshaled as a single byte (U1), matching the other has queries in these
        // wrappers.
        return UMNGfc2Parapet.hasConcType((Gfc2Parapet*) m_pEntity);
    }//end hasConcType

    //----------------------------------------------------
    public unsafe NGfc2String getConcTypePtr()
    {
        // A new NGfc2String is created on every call with the owner flag false, so callers should
        // not assume that two calls return the same object.
        return new NGfc2String(UMNGfc2Parapet.getConcTypePtr((Gfc2Parapet*) m_pEntity), false);
    }//end getConcTypePtr

    //----------------------------------------------------
    public unsafe int getConcGrade()
    {
        return UMNGfc2Parapet.getConcGrade((Gfc2Parapet*) m_pEntity);
    }//end getConcGrade

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasConcGrade()
    {
        return UMNGfc2Parapet.hasConcGrade((Gfc2Parapet*) m_pEntity);
    }//end hasConcGrade

    //----------------------------------------------------
    public unsafe NGfc2String getConcGradePtr()
    {
        return new NGfc2String(UMNGfc2Parapet.getConcGradePtr((Gfc2Parapet*) m_pEntity), false);
    }//end getConcGradePtr

    //----------------------------------------------------
    public unsafe int getMaterial()
    {
        return UMNGfc2Parapet.getMaterial((Gfc2Parapet*) m_pEntity);
    }//end getMaterial

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        return UMNGfc2Parapet.hasMaterial((Gfc2Parapet*) m_pEntity);
    }//end hasMaterial

    //----------------------------------------------------
    public unsafe NGfc2String getMaterialPtr()
    {
        return new NGfc2String(UMNGfc2Parapet.getMaterialPtr((Gfc2Parapet*) m_pEntity), false);
    }//end getMaterialPtr

    //----------------------------------------------------
    public unsafe int getOriginalMaterial()
    {
        // The original material is a separate native field from the material, reached through its
        // own UMNGfc2Parapet functions.
        return UMNGfc2Parapet.getOriginalMaterial((Gfc2Parapet*) m_pEntity);
    }//end getOriginalMaterial

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOriginalMaterial()
    {
        return UMNGfc2Parapet.hasOriginalMaterial((Gfc2Parapet*) m_pEntity);
    }//end hasOriginalMaterial

    //----------------------------------------------------
    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(UMNGfc2Parapet.getOriginalMaterialPtr((Gfc2Parapet*) m_pEntity), false);
    }//end getOriginalMaterialPtr

    //----------------------------------------------------
    public unsafe int getMortarType()
    {
        // Mortar type and grade follow the same three-call pattern as ConcType and ConcGrade
        // above.
        return UMNGfc2Parapet.getMortarType((Gfc2Parapet*) m_pEntity);
    }//end getMortarType

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarType()
    {
        return UMNGfc2Parapet.hasMortarType((Gfc2Parapet*) m_pEntity);
    }//end hasMortarType

    //----------------------------------------------------
    public unsafe NGfc2String getMortarTypePtr()
    {
        return new NGfc2String(UMNGfc2Parapet.getMortarTypePtr((Gfc2Parapet*) m_pEntity), false);
    }//end getMortarTypePtr

    //----------------------------------------------------
    public unsafe int getMortarGrade()
    {
        return UMNGfc2Parapet.getMortarGrade((Gfc2Parapet*) m_pEntity);
    }//end getMortarGrade

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarGrade()
    {
        return UMNGfc2Parapet.hasMortarGrade((Gfc2Parapet*) m_pEntity);
    }//end hasMortarGrade

    //----------------------------------------------------
    public unsafe NGfc2String getMortarGradePtr()
    {
        // This is the last Ptr getter; like the rest, it only wraps the native result and does not
        // call hasMortarGrade.
        return new NGfc2String(UMNGfc2Parapet.getMortarGradePtr((Gfc2Parapet*) m_pEntity), false);
    }//end getMortarGradePtr
}//end NGfc2Parapet
