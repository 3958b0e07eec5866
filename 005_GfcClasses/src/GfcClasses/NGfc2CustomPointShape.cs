/*
 * Extends the solid-shape wrapper with a native custom point shape's insertion point, base
 * insertion point, angle and mirror flag. Each method casts m_pEntity to the point-shape type and
 * calls one Module1 function. Both insertion points use an int getter, a has-flag, and a Ptr
 * getter returning an NGfc2Vector2d wrapper. The angle is a double and the mirror flag a bool,
 * each with its own has-flag.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2CustomPointShape : NGfc2SolidShape {

public unsafe NGfc2CustomPointShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

public int getInsertPt() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPointShape*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CustomPointShape_getInsertPt(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasInsertPt() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPointShape*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomPointShape_hasInsertPt(mPEntity);
        return ret;
    }
}

public NGfc2Vector2d getInsertPtPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPointShape*)m_pEntity;
        // Builds a new NGfc2Vector2d around the native result on each call, passing false for
        // bOwner.
        NGfc2Vector2d ret = new NGfc2Vector2d(GfcClasses.Module1.Gfc2CustomPointShape_getInsertPtPtr(mPEntity), false);
        return ret;
    }
}

public int getBaseInsertPt() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPointShape*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CustomPointShape_getBaseInsertPt(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasBaseInsertPt() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPointShape*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomPointShape_hasBaseInsertPt(mPEntity);
        return ret;
    }
}

public NGfc2Vector2d getBaseInsertPtPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPointShape*)m_pEntity;
        NGfc2Vector2d ret = new NGfc2Vector2d(GfcClasses.Module1.Gfc2CustomPointShape_getBaseInsertPtPtr(mPEntity), false);
        return ret;
    }
}

/// <summary>
/// Returns the native double without consulting hasAngle.
/// </summary>
public double getAngle() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPointShape*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2CustomPointShape_getAngle(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasAngle() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPointShape*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomPointShape_hasAngle(mPEntity);
        return ret;
    }
}

/// <summary>
/// This method and hasMirrorFlag both return a bool marshalled as one byte. The value and its
/// presence flag come from two separate native calls.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public bool getMirrorFlag() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPointShape*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomPointShape_getMirrorFlag(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasMirrorFlag() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPointShape*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomPointShape_hasMirrorFlag(mPEntity);
        return ret;
    }
}
}
}
