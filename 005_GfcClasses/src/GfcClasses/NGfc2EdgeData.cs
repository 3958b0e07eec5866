/*
 * Wraps a native edge-data record holding an edge index, a loop index, a type and edge info.
 * Unlike the NGfc2 entity classes here, it derives directly from Entity in the imported
 * objectbufnet namespace. Each method casts m_pEntity to the edge-data type and calls one Module1
 * function. Edge index, loop index and type are plain ints with has-flags, while edge info adds a
 * Ptr getter returning an NGfc2EdgeInfo wrapper.
 */
using System;
using System.Runtime.InteropServices;
using braletor.objectbufnet;

namespace GfcClasses {
public class NGfc2EdgeData : Entity {

public unsafe NGfc2EdgeData(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
 : base(pEntity, bOwner) {
}

public int getEdgeIndex() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EdgeData*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2EdgeData_getEdgeIndex(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasEdgeIndex() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EdgeData*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2EdgeData_hasEdgeIndex(mPEntity);
        return ret;
    }
}

public int getLoopIndex() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EdgeData*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2EdgeData_getLoopIndex(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasLoopIndex() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EdgeData*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2EdgeData_hasLoopIndex(mPEntity);
        return ret;
    }
}

/// <summary>
/// getType is this class's own int accessor and is separate from object.GetType, whose name differs
/// in case.
/// </summary>
public int getType() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EdgeData*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2EdgeData_getType(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasType() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EdgeData*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2EdgeData_hasType(mPEntity);
        return ret;
    }
}

public int getEdgeInfo() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EdgeData*)m_pEntity;
        int ret = GfcClasses.Module1.Gfc2EdgeData_getEdgeInfo(mPEntity);
        return ret;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public bool hasEdgeInfo() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EdgeData*)m_pEntity;
        Boolean ret = GfcClasses.Module1.Gfc2EdgeData_hasEdgeInfo(mPEntity);
        return ret;
    }
}

public NGfc2EdgeInfo getEdgeInfoPtr() {
unsafe
{
var mPEntity = (GfcClasses.Gfc2EdgeData*)m_pEntity;
        // Each call builds a new NGfc2EdgeInfo with bOwner false.
        NGfc2EdgeInfo ret = new NGfc2EdgeInfo(GfcClasses.Module1.Gfc2EdgeData_getEdgeInfoPtr(mPEntity), false);
        return ret;
    }
}
}
}
