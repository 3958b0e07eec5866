/*
 * Reads thickness and top elevation from a native custom face through Module1, casting m_pEntity
 * to the face type on every call. Thickness comes back as a double. Top elevation has an int
 * accessor and a pointer accessor that returns an NGfc2String wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2CustomFace : NGfc2Entity {

public unsafe NGfc2CustomFace(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

/// <summary>
/// Does not check hasThickness and returns whatever the native accessor yields.
/// </summary>
public double getThickness() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomFace*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2CustomFace_getThickness(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasThickness() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomFace*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomFace_hasThickness(mPEntity);
        return ret;
    }
}

public int getTopElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomFace*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CustomFace_getTopElev(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasTopElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomFace*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomFace_hasTopElev(mPEntity);
        return ret;
    }
}

public NGfc2String getTopElevPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomFace*)m_pEntity;
        // A fresh wrapper is built with bOwner false on each call.
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2CustomFace_getTopElevPtr(mPEntity), false);
        return ret;
    }
}
}
}
