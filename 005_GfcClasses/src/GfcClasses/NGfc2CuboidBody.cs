/*
 * Exposes a native cuboid body's coordinate and dimension fields to managed code. Each method
 * casts the inherited m_pEntity pointer to the cuboid type and forwards it to one static function
 * in Module1. Both fields use three methods: an int getter, a has-flag, and a Ptr getter whose
 * result is wrapped in a new managed object. Nothing is cached, so every call goes back to native
 * code.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2CuboidBody : NGfc2Body {

public unsafe NGfc2CuboidBody(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

public int getCoordinate() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CuboidBody*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CuboidBody_getCoordinate(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasCoordinate() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CuboidBody*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CuboidBody_hasCoordinate(mPEntity);
        return ret;
    }
}

public NGfc2Coordinates3d getCoordinatePtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CuboidBody*)m_pEntity;
        // Each call builds a new NGfc2Coordinates3d around the returned pointer with bOwner false,
        // and makes no null check on that pointer first.
        NGfc2Coordinates3d ret = new NGfc2Coordinates3d(GfcClasses.Module1.Gfc2CuboidBody_getCoordinatePtr(mPEntity), false);
        return ret;
    }
}

public int getDimension() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CuboidBody*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CuboidBody_getDimension(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasDimension() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CuboidBody*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CuboidBody_hasDimension(mPEntity);
        return ret;
    }
}

public NGfc2Vector3d getDimensionPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CuboidBody*)m_pEntity;
        NGfc2Vector3d ret = new NGfc2Vector3d(GfcClasses.Module1.Gfc2CuboidBody_getDimensionPtr(mPEntity), false);
        return ret;
    }
}
}
}
