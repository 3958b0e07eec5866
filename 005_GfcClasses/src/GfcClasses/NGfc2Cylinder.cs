/*
 * Extends the surface wrapper with a native cylinder's coordinate system, V range and curve. Each
 * method casts m_pEntity to the cylinder type and forwards to a Module1 function, so nothing is
 * stored on the managed side. Every field uses the same three methods: an int getter, a has-flag,
 * and a Ptr getter that wraps the native pointer as NGfc2Coordinates3d, NGfc2Intervald or
 * NGfc2Curve2d.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2Cylinder : NGfc2Surface {

public unsafe NGfc2Cylinder(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

public int getCoord() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Cylinder*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Cylinder_getCoord(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasCoord() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Cylinder*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Cylinder_hasCoord(mPEntity);
        return ret;
    }
}

public NGfc2Coordinates3d getCoordPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Cylinder*)m_pEntity;
        // Each Ptr getter constructs a new wrapper with bOwner false, with no null check before
        // wrapping.
        NGfc2Coordinates3d ret = new NGfc2Coordinates3d(GfcClasses.Module1.Gfc2Cylinder_getCoordPtr(mPEntity), false);
        return ret;
    }
}

public int getRangeV() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Cylinder*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Cylinder_getRangeV(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasRangeV() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Cylinder*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Cylinder_hasRangeV(mPEntity);
        return ret;
    }
}

public NGfc2Intervald getRangeVPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Cylinder*)m_pEntity;
        // The interval wrapper is built the same way, one new object per call.
        NGfc2Intervald ret = new NGfc2Intervald(GfcClasses.Module1.Gfc2Cylinder_getRangeVPtr(mPEntity), false);
        return ret;
    }
}

public int getCurve() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Cylinder*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2Cylinder_getCurve(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasCurve() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Cylinder*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2Cylinder_hasCurve(mPEntity);
        return ret;
    }
}

/// <summary>
/// The getter does not check hasCurve before it reads and wraps the pointer.
/// </summary>
public NGfc2Curve2d getCurvePtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2Cylinder*)m_pEntity;
        NGfc2Curve2d ret = new NGfc2Curve2d(GfcClasses.Module1.Gfc2Cylinder_getCurvePtr(mPEntity), false);
        return ret;
    }
}
}
}
