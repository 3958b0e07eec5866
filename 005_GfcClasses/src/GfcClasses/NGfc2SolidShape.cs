/*
 * Adds body and edge-data access on top of NGfc2Shape3d and is the base for the custom line and
 * point shape wrappers. The body uses an int getter, a has-flag, and a Ptr getter returning an
 * NGfc2Body. Edge data is an indexed list with a count, a clear call, and int and NGfc2EdgeData
 * getters. Each getter passes nIndex straight to Module1 without a managed range check.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2SolidShape : NGfc2Shape3d {

public unsafe NGfc2SolidShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

public int getBody() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2SolidShape*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2SolidShape_getBody(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasBody() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2SolidShape*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2SolidShape_hasBody(mPEntity);
        return ret;
    }
}

public NGfc2Body getBodyPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2SolidShape*)m_pEntity;
        // The result is always the base NGfc2Body type, built with bOwner false. No derived
        // wrapper such as NGfc2CuboidBody is chosen here.
        NGfc2Body ret = new NGfc2Body(GfcClasses.Module1.Gfc2SolidShape_getBodyPtr(mPEntity), false);
        return ret;
    }
}

public int getEdgeDatasCount() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2SolidShape*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2SolidShape_getEdgeDatasCount(mPEntity);
        return ret;
    }
}

public void clearEdgeDatas() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2SolidShape*)m_pEntity;
        GfcClasses.Module1.Gfc2SolidShape_clearEdgeDatas(mPEntity);
    }
}

public int getEdgeDatas(int nIndex) {
unsafe
{
var mPEntity = (GfcClasses.Gfc2SolidShape*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2SolidShape_getEdgeDatas(mPEntity, nIndex);
        return ret;
    }
}

public NGfc2EdgeData getEdgeDatasPtr(int nIndex) {
unsafe
{
var mPEntity = (GfcClasses.Gfc2SolidShape*)m_pEntity;
        NGfc2EdgeData ret = new NGfc2EdgeData(GfcClasses.Module1.Gfc2SolidShape_getEdgeDatasPtr(mPEntity, nIndex), false);
        return ret;
    }
}
}
}
