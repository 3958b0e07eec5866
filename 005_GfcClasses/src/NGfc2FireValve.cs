/*
 * Gives managed code read access to a native Gfc2FireValve record through GfcClasses.Module1. Each
 * accessor casts the inherited m_pEntity to GfcClasses.Gfc2FireValve* and returns the native
 * result as is, so every call reaches the native side again. Most fields have an int get, a bool
 * has and an NGfc2String Ptr form. ProtectThickness has only get and has, and is read as a double.
 * The protection fields and PipeDevElev match, in shape, those of the fire service pipe wrapper.
 */
using System.Runtime.InteropServices;

public class NGfc2FireValve : NGfc2Entity
{
    /// <summary>
    /// Forwards the pointer and ownership flag to NGfc2Entity unchanged. No fields are added here.
    /// </summary>
    public unsafe NGfc2FireValve(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns the native int without checking hasDescription first.
    /// </summary>
    public unsafe int getDescription()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getDescription((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasDescription((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Each call creates a new NGfc2String over the returned pointer, passing false as the second
    /// argument.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireValve_getDescriptionPtr((GfcClasses.Gfc2FireValve*)m_pEntity), false);
        return s;
    }
    public unsafe int getClass()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getClass((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasClass((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getClassPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireValve_getClassPtr((GfcClasses.Gfc2FireValve*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Material is read the same way as Description and Class, through its own trio of native
    /// functions.
    /// </summary>
    public unsafe int getMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getMaterial((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasMaterial((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getMaterialPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireValve_getMaterialPtr((GfcClasses.Gfc2FireValve*)m_pEntity), false);
        return s;
    }
    public unsafe int getStander()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getStander((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStander()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasStander((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getStanderPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireValve_getStanderPtr((GfcClasses.Gfc2FireValve*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// LinkType has its own has check, independent of the other fields.
    /// </summary>
    public unsafe int getLinkType()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getLinkType((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLinkType()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasLinkType((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getLinkTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireValve_getLinkTypePtr((GfcClasses.Gfc2FireValve*)m_pEntity), false);
        return s;
    }
    public unsafe int getSystemType()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getSystemType((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasSystemType((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getSystemTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireValve_getSystemTypePtr((GfcClasses.Gfc2FireValve*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// ProtectMaterial and ProtectLayerMaterial below call distinct native functions, so the two
    /// are not interchangeable.
    /// </summary>
    public unsafe int getProtectMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getProtectMaterial((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasProtectMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasProtectMaterial((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getProtectMaterialPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireValve_getProtectMaterialPtr((GfcClasses.Gfc2FireValve*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// This is the only double field in this class. It has no Ptr form and is returned unchanged
    /// from the native getter.
    /// </summary>
    public unsafe double getProtectThickness()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getProtectThickness((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasProtectThickness()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasProtectThickness((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Returns the int from the native getter, with hasProtectLayerMaterial as a separate call.
    /// </summary>
    public unsafe int getProtectLayerMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getProtectLayerMaterial((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasProtectLayerMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasProtectLayerMaterial((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getProtectLayerMaterialPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireValve_getProtectLayerMaterialPtr((GfcClasses.Gfc2FireValve*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// PipeDevElev uses its own native functions, so the same get, has and Ptr trio applies under a
    /// different field name.
    /// </summary>
    public unsafe int getPipeDevElev()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getPipeDevElev((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPipeDevElev()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasPipeDevElev((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getPipeDevElevPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireValve_getPipeDevElevPtr((GfcClasses.Gfc2FireValve*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Type repeats the three-method pattern as the final field of this class.
    /// </summary>
    public unsafe int getType()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_getType((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasType()
    {
        var s = GfcClasses.Module1.Gfc2FireValve_hasType((GfcClasses.Gfc2FireValve*)m_pEntity);
        return s;
    }
    /// <summary>
    /// The pointer goes to NGfc2String with no null check in this wrapper.
    /// </summary>
    public unsafe NGfc2String getTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireValve_getTypePtr((GfcClasses.Gfc2FireValve*)m_pEntity), false);
        return s;
    }
}
