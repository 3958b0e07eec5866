/*
 * Wraps a native raft-foundation entity and its per-edge records for managed code. NGfc2FaceRaftFD
 * reads thickness and elevations. It exposes its edge records through a count, a clear call, an
 * int getter and a Ptr getter that returns each record as NGfc2RaftFDEdgeInfo. That class in turn
 * exposes an edge type and an indexed list of doubles. All reads and clear calls go straight to
 * Module1 functions on the cast m_pEntity pointer, and no class here declares fields, so every
 * value comes from the native objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2RaftFD
/// 
/// C# wrapper class for Gfc2RaftFD
public class NGfc2RaftFD : NGfc2Entity
{
    public unsafe NGfc2RaftFD(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }
}

/// NGfc2RaftFDEdgeInfo
/// 
/// C# wrapper class for Gfc2RaftFDEdgeInfo
public class NGfc2RaftFDEdgeInfo : NGfc2EdgeInfo
{
    /// <summary>
    /// Derives from NGfc2EdgeInfo rather than NGfc2Entity; the instances that
    /// NGfc2FaceRaftFD.getEdgeInfosPtr creates pass bOwner false.
    /// </summary>
    public unsafe NGfc2RaftFDEdgeInfo(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    public unsafe int getEdgeType()
    {
        return Module1.Gfc2RaftFDEdgeInfo_getEdgeType((Gfc2RaftFDEdgeInfo*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEdgeType()
    {
        return Module1.Gfc2RaftFDEdgeInfo_hasEdgeType((Gfc2RaftFDEdgeInfo*)m_pEntity);
    }
    
    public unsafe int getParamsCount()
    {
        return Module1.Gfc2RaftFDEdgeInfo_getParamsCount((Gfc2RaftFDEdgeInfo*)m_pEntity);
    }
    
    /// <summary>
    /// Acts on the native object through Module1; this class keeps no managed copy of the list that
    /// would also need clearing.
    /// </summary>
    public unsafe void clearParams()
    {
        Module1.Gfc2RaftFDEdgeInfo_clearParams((Gfc2RaftFDEdgeInfo*)m_pEntity);
    }
    
    /// <summary>
    /// nIndex goes to the native call with no range check in this method, so any limit on it is
    /// whatever Module1 enforces; getParamsCount gives the count to loop against.
    /// </summary>
    public unsafe double getParams(int nIndex)
    {
        return Module1.Gfc2RaftFDEdgeInfo_getParams((Gfc2RaftFDEdgeInfo*)m_pEntity, nIndex);
    }
}

/// NGfc2FaceRaftFD
/// 
/// C# wrapper class for Gfc2FaceRaftFD
public class NGfc2FaceRaftFD : NGfc2RaftFD
{
    public unsafe NGfc2FaceRaftFD(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    public unsafe double getThickness()
    {
        return Module1.Gfc2FaceRaftFD_getThickness((Gfc2FaceRaftFD*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasThickness()
    {
        return Module1.Gfc2FaceRaftFD_hasThickness((Gfc2FaceRaftFD*)m_pEntity);
    }
    
    public unsafe int getBottomElev()
    {
        return Module1.Gfc2FaceRaftFD_getBottomElev((Gfc2FaceRaftFD*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBottomElev()
    {
        return Module1.Gfc2FaceRaftFD_hasBottomElev((Gfc2FaceRaftFD*)m_pEntity);
    }
    
    public unsafe NGfc2String getBottomElevPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FaceRaftFD_getBottomElevPtr((Gfc2FaceRaftFD*)m_pEntity), false);
    }
    
    public unsafe int getTopElev()
    {
        return Module1.Gfc2FaceRaftFD_getTopElev((Gfc2FaceRaftFD*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTopElev()
    {
        return Module1.Gfc2FaceRaftFD_hasTopElev((Gfc2FaceRaftFD*)m_pEntity);
    }
    
    public unsafe NGfc2String getTopElevPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FaceRaftFD_getTopElevPtr((Gfc2FaceRaftFD*)m_pEntity), false);
    }
    
    public unsafe int getEdgeInfosCount()
    {
        return Module1.Gfc2FaceRaftFD_getEdgeInfosCount((Gfc2FaceRaftFD*)m_pEntity);
    }
    
    public unsafe void clearEdgeInfos()
    {
        Module1.Gfc2FaceRaftFD_clearEdgeInfos((Gfc2FaceRaftFD*)m_pEntity);
    }
    
    /// <summary>
    /// Returns an int for the indexed edge record; getEdgeInfosPtr is the call that returns the
    /// record as an object.
    /// </summary>
    public unsafe int getEdgeInfos(int nIndex)
    {
        return Module1.Gfc2FaceRaftFD_getEdgeInfos((Gfc2FaceRaftFD*)m_pEntity, nIndex);
    }
    
    /// <summary>
    /// Each call wraps the returned pointer in a new NGfc2RaftFDEdgeInfo with bOwner false; nIndex
    /// is passed on unchecked, as in getEdgeInfos.
    /// </summary>
    public unsafe NGfc2RaftFDEdgeInfo getEdgeInfosPtr(int nIndex)
    {
        return new NGfc2RaftFDEdgeInfo((void*) Module1.Gfc2FaceRaftFD_getEdgeInfosPtr((Gfc2FaceRaftFD*)m_pEntity, nIndex), false);
    }
}
