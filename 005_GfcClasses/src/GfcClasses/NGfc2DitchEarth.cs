/*
 * Extends the earth wrapper with a native ditch's depth, bottom width, left and right working-face
 * widths, left and right slope factors, axis offset, and start and end bottom elevations. Each
 * method casts m_pEntity to the ditch-earth type and forwards to one Module1 function, so the
 * managed object holds no copy of these values. The seven numeric fields are doubles, each paired
 * with a has-flag. The two bottom elevations instead use an int getter, a has-flag, and a Ptr
 * getter returning an NGfc2String wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2DitchEarth : NGfc2Earth {

/// <summary>
/// Passes the pointer and owner flag unchanged through NGfc2Earth to the entity base.
/// </summary>
public unsafe NGfc2DitchEarth(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

/// <summary>
/// Reads the double straight from native code without checking hasDepth. Presence is reported only
/// by the separate hasDepth call.
/// </summary>
public double getDepth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2DitchEarth_getDepth(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasDepth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2DitchEarth_hasDepth(mPEntity);
        return ret;
    }
}

public double getBottomWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2DitchEarth_getBottomWidth(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasBottomWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2DitchEarth_hasBottomWidth(mPEntity);
        return ret;
    }
}

/// <summary>
/// The left and right working-face widths are separate native fields read by separate calls.
/// Neither is computed from the bottom width here.
/// </summary>
public double getLeftWorkingFaceWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2DitchEarth_getLeftWorkingFaceWidth(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasLeftWorkingFaceWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2DitchEarth_hasLeftWorkingFaceWidth(mPEntity);
        return ret;
    }
}

public double getRightWorkingFaceWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2DitchEarth_getRightWorkingFaceWidth(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasRightWorkingFaceWidth() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2DitchEarth_hasRightWorkingFaceWidth(mPEntity);
        return ret;
    }
}

/// <summary>
/// Slope factors are returned as raw doubles, with no conversion or scaling in this wrapper.
/// </summary>
public double getLeftSlopeFactor() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2DitchEarth_getLeftSlopeFactor(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasLeftSlopeFactor() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2DitchEarth_hasLeftSlopeFactor(mPEntity);
        return ret;
    }
}

public double getRightSlopeFactor() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2DitchEarth_getRightSlopeFactor(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasRightSlopeFactor() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2DitchEarth_hasRightSlopeFactor(mPEntity);
        return ret;
    }
}

/// <summary>
/// Axis offset is read through the ditch type's own native accessor, separate from
/// NGfc2CustomLine.getAxisOffset.
/// </summary>
public double getAxisOffset() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2DitchEarth_getAxisOffset(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasAxisOffset() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2DitchEarth_hasAxisOffset(mPEntity);
        return ret;
    }
}

/// <summary>
/// Returns the int accessor for the start bottom elevation. The string value is reached through
/// getStartPtBottomElevPtr.
/// </summary>
public int getStartPtBottomElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2DitchEarth_getStartPtBottomElev(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasStartPtBottomElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2DitchEarth_hasStartPtBottomElev(mPEntity);
        return ret;
    }
}

public NGfc2String getStartPtBottomElevPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        // Builds a new NGfc2String with bOwner false on each call, with no null check on the
        // native pointer.
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2DitchEarth_getStartPtBottomElevPtr(mPEntity), false);
        return ret;
    }
}

public int getEndPtBottomElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2DitchEarth_getEndPtBottomElev(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasEndPtBottomElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2DitchEarth_hasEndPtBottomElev(mPEntity);
        return ret;
    }
}

public NGfc2String getEndPtBottomElevPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2DitchEarth*)m_pEntity;
        // Like the start elevation, this returns a fresh NGfc2String wrapper per call.
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2DitchEarth_getEndPtBottomElevPtr(mPEntity), false);
        return ret;
    }
}
}
}
