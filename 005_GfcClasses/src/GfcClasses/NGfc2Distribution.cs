/*
 * Exposes a native distribution entity's description, class, CalcWidth, SelfHeight, thickness,
 * system type, lay type and DevElev. Each method casts m_pEntity to the distribution type and
 * calls one Module1 function, keeping no state in managed code. Description, class, system type,
 * lay type and DevElev each have an int getter, a has-flag, and a Ptr getter returning an
 * NGfc2String wrapper. CalcWidth, SelfHeight and Thickness have only an int getter and a has-flag.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2Distribution : NGfc2Entity {

/// <summary>
/// Passes pEntity and bOwner straight to NGfc2Entity, and this class adds no fields of its own.
/// </summary>
public unsafe NGfc2Distribution(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

public int getDescription() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Distribution_getDescription(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasDescription() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Distribution_hasDescription(mPEntity);
        return ret;
    }
}

public NGfc2String getDescriptionPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        // Wraps the returned pointer in a new NGfc2String with bOwner false, so every call yields
        // a separate wrapper.
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2Distribution_getDescriptionPtr(mPEntity), false);
        return ret;
    }
}

/// <summary>
/// Returns the int from the native accessor. The string for this field comes from getClassPtr.
/// </summary>
public int getClass() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Distribution_getClass(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasClass() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Distribution_hasClass(mPEntity);
        return ret;
    }
}

public NGfc2String getClassPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2Distribution_getClassPtr(mPEntity), false);
        return ret;
    }
}

/// <summary>
/// CalcWidth has no Ptr getter, so this int and hasCalcWidth are its only accessors.
/// </summary>
public int getCalcWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Distribution_getCalcWidth(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasCalcWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Distribution_hasCalcWidth(mPEntity);
        return ret;
    }
}

/// <summary>
/// SelfHeight has the same shape as CalcWidth: an int getter and a has-flag, with no wrapper.
/// </summary>
public int getSelfHeight() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Distribution_getSelfHeight(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasSelfHeight() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Distribution_hasSelfHeight(mPEntity);
        return ret;
    }
}

/// <summary>
/// Thickness is an int here, whereas NGfc2CustomFace reads its thickness as a double.
/// </summary>
public int getThickness() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Distribution_getThickness(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasThickness() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Distribution_hasThickness(mPEntity);
        return ret;
    }
}

public int getSystemType() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Distribution_getSystemType(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasSystemType() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Distribution_hasSystemType(mPEntity);
        return ret;
    }
}

public NGfc2String getSystemTypePtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        // Each call returns a new wrapper for the system type, constructed with bOwner false.
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2Distribution_getSystemTypePtr(mPEntity), false);
        return ret;
    }
}

public int getLayType() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Distribution_getLayType(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasLayType() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Distribution_hasLayType(mPEntity);
        return ret;
    }
}

/// <summary>
/// Lay type follows the same string-wrapper pattern as system type.
/// </summary>
public NGfc2String getLayTypePtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2Distribution_getLayTypePtr(mPEntity), false);
        return ret;
    }
}

/// <summary>
/// Returns whatever the native side gives, without consulting hasDevElev first.
/// </summary>
public int getDevElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Distribution_getDevElev(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasDevElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Distribution_hasDevElev(mPEntity);
        return ret;
    }
}

public NGfc2String getDevElevPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Distribution*)m_pEntity;
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2Distribution_getDevElevPtr(mPEntity), false);
        return ret;
    }
}
}
}
