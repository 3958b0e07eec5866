/*
 * Base wrapper shared by NGfc2BrickNormalWall and NGfc2BrickAbnormityWall. It reads material,
 * original material, mortar type and grade, the inner/outer flag and bType from a native brick
 * wall. Subclasses pass the same pEntity up to this constructor and cast m_pEntity to their own
 * native types, so one pointer serves both levels of the hierarchy. Each getter, has-check and Ptr
 * getter forwards m_pEntity, cast to Gfc2BrickWall*, to one Module1 function.
 */
using System.Runtime.InteropServices;
using braletor;
using GfcClasses;

public class NGfc2BrickWall : NGfc2Entity
{
    public unsafe NGfc2BrickWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    public unsafe int getMaterial()
    {
        return Module1.ise((Gfc2BrickWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        return Module1.isf((Gfc2BrickWall*)m_pEntity);
    }
    public unsafe NGfc2String getMaterialPtr()
    {
        return new NGfc2String(Module1.isg((Gfc2BrickWall*)m_pEntity), false);
    }
    /// <summary>
    /// The int from Module1.isi is cast straight to NGfc2InnerOuterFlag; C# enum casts are
    /// unchecked, so a native value with no matching enum member passes through as an undefined
    /// enum value.
    /// </summary>
    public unsafe NGfc2InnerOuterFlag getInnerOuterFlag()
    {
        return (NGfc2InnerOuterFlag)Module1.isi((Gfc2BrickWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasInnerOuterFlag()
    {
        return Module1.isj((Gfc2BrickWall*)m_pEntity);
    }
    public unsafe int getOriginalMaterial()
    {
        return Module1.isl((Gfc2BrickWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasOriginalMaterial()
    {
        return Module1.ism((Gfc2BrickWall*)m_pEntity);
    }
    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Module1.isn((Gfc2BrickWall*)m_pEntity), false);
    }
    public unsafe int getMortarType()
    {
        return Module1.isp((Gfc2BrickWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarType()
    {
        return Module1.isq((Gfc2BrickWall*)m_pEntity);
    }
    public unsafe NGfc2String getMortarTypePtr()
    {
        return new NGfc2String(Module1.isr((Gfc2BrickWall*)m_pEntity), false);
    }
    public unsafe int getMortarGrade()
    {
        return Module1.ist((Gfc2BrickWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMortarGrade()
    {
        return Module1.isu((Gfc2BrickWall*)m_pEntity);
    }
    public unsafe NGfc2String getMortarGradePtr()
    {
        return new NGfc2String(Module1.isv((Gfc2BrickWall*)m_pEntity), false);
    }
    /// <summary>
    /// bType has no Ptr companion, unlike the material and mortar fields; only the raw int and
    /// hasbType are exposed.
    /// </summary>
    public unsafe int getbType()
    {
        return Module1.isx((Gfc2BrickWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasbType()
    {
        return Module1.isy((Gfc2BrickWall*)m_pEntity);
    }
}
