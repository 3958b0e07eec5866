/*
 * Extends the solid-shape wrapper with a native custom-line shape's width, left width, line curve
 * and E_S_Elevation. Each method casts m_pEntity to the custom-line-shape type and calls one
 * Module1 function. The body and edge-data accessors are inherited from NGfc2SolidShape. The
 * numeric fields return doubles with has-flags, while the line has an int getter plus a Ptr getter
 * that wraps an NGfc2Curve2d.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2CustomLineShape : NGfc2SolidShape {

public unsafe NGfc2CustomLineShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

public double getWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLineShape*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2CustomLineShape_getWidth(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLineShape*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomLineShape_hasWidth(mPEntity);
        return ret;
    }
}

/// <summary>
/// Width and left width are separate native fields read by separate calls, and neither is derived
/// from the other here.
/// </summary>
public double getLeftWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLineShape*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2CustomLineShape_getLeftWidth(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasLeftWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLineShape*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomLineShape_hasLeftWidth(mPEntity);
        return ret;
    }
}

public int getLine() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLineShape*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CustomLineShape_getLine(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasLine() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLineShape*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomLineShape_hasLine(mPEntity);
        return ret;
    }
}

public NGfc2Curve2d getLinePtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLineShape*)m_pEntity;
        // The curve wrapper is created anew with bOwner false on every call.
        NGfc2Curve2d ret = new NGfc2Curve2d(GfcClasses.Module1.Gfc2CustomLineShape_getLinePtr(mPEntity), false);
        return ret;
    }
}

/// <summary>
/// Returns the raw double without checking hasE_S_Elevation.
/// </summary>
public double getE_S_Elevation() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLineShape*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2CustomLineShape_getE_S_Elevation(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasE_S_Elevation() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLineShape*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomLineShape_hasE_S_Elevation(mPEntity);
        return ret;
    }
}
}
}
