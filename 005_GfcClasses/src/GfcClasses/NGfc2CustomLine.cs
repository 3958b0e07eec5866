/*
 * Gives managed access to a native custom line's section, start and end top elevations, and axis
 * offset. Every method casts the inherited m_pEntity pointer to the custom-line type and calls a
 * matching Module1 function, so this class keeps no state of its own. The section and both
 * elevations each have three methods: an int getter, a has-flag, and a Ptr getter that wraps the
 * native pointer. Axis offset is a plain double with a has-flag.
 */
using System;
using System.Runtime.InteropServices;

namespace GfcClasses {
public class NGfc2CustomLine : NGfc2Entity {

public unsafe NGfc2CustomLine(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

public int getSection() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CustomLine_getSection(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasSection() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomLine_hasSection(mPEntity);
        return ret;
    }
}

public NGfc2Section getSectionPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        // Returns a new NGfc2Section per call, built with bOwner false, so two calls give two
        // separate wrapper objects.
        NGfc2Section ret = new NGfc2Section(GfcClasses.Module1.Gfc2CustomLine_getSectionPtr(mPEntity), false);
        return ret;
    }
}

public int getStartPtTopElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CustomLine_getStartPtTopElev(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasStartPtTopElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomLine_hasStartPtTopElev(mPEntity);
        return ret;
    }
}

/// <summary>
/// The start and end elevations are exposed as NGfc2String wrappers rather than as numbers.
/// </summary>
public NGfc2String getStartPtTopElevPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2CustomLine_getStartPtTopElevPtr(mPEntity), false);
        return ret;
    }
}

public int getEndPtTopElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2CustomLine_getEndPtTopElev(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasEndPtTopElev() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomLine_hasEndPtTopElev(mPEntity);
        return ret;
    }
}

public NGfc2String getEndPtTopElevPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        NGfc2String ret = new NGfc2String(GfcClasses.Module1.Gfc2CustomLine_getEndPtTopElevPtr(mPEntity), false);
        return ret;
    }
}

/// <summary>
/// Like the other getters, this does not consult hasAxisOffset before reading.
/// </summary>
public double getAxisOffset() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        double ret = GfcClasses.Module1.Gfc2CustomLine_getAxisOffset(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasAxisOffset() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2CustomLine*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2CustomLine_hasAxisOffset(mPEntity);
        return ret;
    }
}
}
}
