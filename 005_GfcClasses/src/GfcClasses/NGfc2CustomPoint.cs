/*
 * Wraps a native custom point and exposes its section plus its top and bottom elevations. All
 * accessors cast m_pEntity to the custom-point type and forward to Module1, holding no managed
 * state. Each field has the same three methods: an int getter, a has-flag, and a Ptr getter that
 * wraps the native pointer in a fresh managed object.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2CustomPoint : NGfc2Entity {

public unsafe NGfc2CustomPoint(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

public int getSection() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPoint*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CustomPoint_getSection(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasSection() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPoint*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomPoint_hasSection(mPEntity);
        return ret;
    }
}

public NGfc2Section getSectionPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPoint*)m_pEntity;
        // The section wrapper uses bOwner false and is built anew on every call.
        NGfc2Section ret = new NGfc2Section(GfcClasses.Module1.Gfc2CustomPoint_getSectionPtr(mPEntity), false);
        return ret;
    }
}

public int getTopElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPoint*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CustomPoint_getTopElev(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasTopElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPoint*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomPoint_hasTopElev(mPEntity);
        return ret;
    }
}

/// <summary>
/// Both elevations come back as NGfc2String wrappers, not as numbers. getTopElev and getBottomElev
/// return separate int values, not these pointers.
/// </summary>
public NGfc2String getTopElevPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPoint*)m_pEntity;
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2CustomPoint_getTopElevPtr(mPEntity), false);
        return ret;
    }
}

public int getBottomElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPoint*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CustomPoint_getBottomElev(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasBottomElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPoint*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomPoint_hasBottomElev(mPEntity);
        return ret;
    }
}

public NGfc2String getBottomElevPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomPoint*)m_pEntity;
        // No null check is made on the returned pointer before it is wrapped.
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2CustomPoint_getBottomElevPtr(mPEntity), false);
        return ret;
    }
}
}
}
