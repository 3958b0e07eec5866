/*
 * Reads a native Gfc2FireServicePipe record field by field through GfcClasses.Module1. Each
 * accessor casts the inherited m_pEntity to GfcClasses.Gfc2FireServicePipe* and returns what the
 * native call gives, with no checks or caching, so every call reaches the native side again. Most
 * fields have an int get, a bool has and an NGfc2String Ptr form. LevelType and ProtectThickness
 * lack the Ptr form, and ProtectThickness is read as a double. The has call is separate from the
 * get, so callers pair them when presence matters.
 */
using System.Runtime.InteropServices;

public class NGfc2FireServicePipe : NGfc2Entity
{
    /// <summary>
    /// Hands the pointer and the ownership flag to NGfc2Entity unchanged. All accessors read the
    /// pointer back from m_pEntity.
    /// </summary>
    public unsafe NGfc2FireServicePipe(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns the native int directly. Nothing here checks hasDescription first.
    /// </summary>
    public unsafe int getDescription()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getDescription((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasDescription((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Creates a new NGfc2String on every call, with false as the second argument, so repeated
    /// calls give distinct wrapper objects over the same native result.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireServicePipe_getDescriptionPtr((GfcClasses.Gfc2FireServicePipe*)m_pEntity), false);
        return s;
    }
    public unsafe int getMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getMaterial((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasMaterial((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getMaterialPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireServicePipe_getMaterialPtr((GfcClasses.Gfc2FireServicePipe*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// WaterPipeDiameter is read as an int with a Ptr form, unlike the double-typed Diameter in the
    /// other-entities wrapper.
    /// </summary>
    public unsafe int getWaterPipeDiameter()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getWaterPipeDiameter((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasWaterPipeDiameter()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasWaterPipeDiameter((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getWaterPipeDiameterPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireServicePipe_getWaterPipeDiameterPtr((GfcClasses.Gfc2FireServicePipe*)m_pEntity), false);
        return s;
    }
    public unsafe int getSystemType()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getSystemType((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasSystemType((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getSystemTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireServicePipe_getSystemTypePtr((GfcClasses.Gfc2FireServicePipe*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// SystemNumber follows the same get, has and Ptr triple, each a separate native call.
    /// </summary>
    public unsafe int getSystemNumber()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getSystemNumber((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemNumber()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasSystemNumber((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getSystemNumberPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireServicePipe_getSystemNumberPtr((GfcClasses.Gfc2FireServicePipe*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// The start-point and end-point top elevations are two independent fields. Each has its own
    /// has check, so one can be set while the other is not.
    /// </summary>
    public unsafe int getStartPtTopElev()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getStartPtTopElev((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtTopElev()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasStartPtTopElev((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getStartPtTopElevPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireServicePipe_getStartPtTopElevPtr((GfcClasses.Gfc2FireServicePipe*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// Mirrors the StartPtTopElev accessors for the end point, using the matching EndPtTopElev
    /// native functions.
    /// </summary>
    public unsafe int getEndPtTopElev()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getEndPtTopElev((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtTopElev()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasEndPtTopElev((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getEndPtTopElevPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireServicePipe_getEndPtTopElevPtr((GfcClasses.Gfc2FireServicePipe*)m_pEntity), false);
        return s;
    }
    public unsafe int getLinkType()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getLinkType((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLinkType()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasLinkType((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getLinkTypePtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireServicePipe_getLinkTypePtr((GfcClasses.Gfc2FireServicePipe*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// LevelType offers only get and has, so there is no way to read it as an NGfc2String.
    /// </summary>
    public unsafe int getLevelType()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getLevelType((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLevelType()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasLevelType((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    /// <summary>
    /// ProtectMaterial and ProtectLayerMaterial are separate fields with separate native getters,
    /// even though their names are alike.
    /// </summary>
    public unsafe int getProtectMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getProtectMaterial((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasProtectMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasProtectMaterial((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    public unsafe NGfc2String getProtectMaterialPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireServicePipe_getProtectMaterialPtr((GfcClasses.Gfc2FireServicePipe*)m_pEntity), false);
        return s;
    }
    /// <summary>
    /// ProtectThickness is the only double in this class. It has no Ptr form and is returned
    /// exactly as the native function gives it.
    /// </summary>
    public unsafe double getProtectThickness()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getProtectThickness((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasProtectThickness()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasProtectThickness((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    /// <summary>
    /// Like the other string-capable fields, this returns the int from the native getter without
    /// checking hasProtectLayerMaterial.
    /// </summary>
    public unsafe int getProtectLayerMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_getProtectLayerMaterial((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasProtectLayerMaterial()
    {
        var s = GfcClasses.Module1.Gfc2FireServicePipe_hasProtectLayerMaterial((GfcClasses.Gfc2FireServicePipe*)m_pEntity);
        return s;
    }
    /// <summary>
    /// This is the last accessor. As elsewhere, it does no null check on the pointer before
    /// wrapping it.
    /// </summary>
    public unsafe NGfc2String getProtectLayerMaterialPtr()
    {
        var s = new NGfc2String((void*)GfcClasses.Module1.Gfc2FireServicePipe_getProtectLayerMaterialPtr((GfcClasses.Gfc2FireServicePipe*)m_pEntity), false);
        return s;
    }
}
