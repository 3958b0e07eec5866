/*
 * Gives managed access to a native face foot-step entity, a subclass of NGfc2FootStep, that reads
 * top elevation, height and step count and lists edge records. Each accessor casts m_pEntity to
 * the native face type and makes one Module1 call. The edge list works like the raft foundation's,
 * with a count, a clear call and indexed int and Ptr getters.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Noggin.OB;

/// NGfc2FaceFootStep
/// 
/// C# wrapper class for Gfc2FaceFootStep
public class NGfc2FaceFootStep : NGfc2FootStep
{
    public unsafe NGfc2FaceFootStep(void* pEntity,[MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    { }

    public unsafe int getTopElev()
    {
        return Module1.Gfc2FaceFootStep_getTopElev((Gfc2FaceFootStep*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasTopElev()
    {
        return Module1.Gfc2FaceFootStep_hasTopElev((Gfc2FaceFootStep*)m_pEntity);
    }
    
    public unsafe NGfc2String getTopElevPtr()
    {
        return new NGfc2String((void*) Module1.Gfc2FaceFootStep_getTopElevPtr((Gfc2FaceFootStep*)m_pEntity), false);
    }
    
    public unsafe double getHeight()
    {
        return Module1.Gfc2FaceFootStep_getHeight((Gfc2FaceFootStep*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasHeight()
    {
        return Module1.Gfc2FaceFootStep_hasHeight((Gfc2FaceFootStep*)m_pEntity);
    }
    
    public unsafe int getStepCount()
    {
        return Module1.Gfc2FaceFootStep_getStepCount((Gfc2FaceFootStep*)m_pEntity);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStepCount()
    {
        return Module1.Gfc2FaceFootStep_hasStepCount((Gfc2FaceFootStep*)m_pEntity);
    }
    
    public unsafe int getEdgeInfosCount()
    {
        return Module1.Gfc2FaceFootStep_getEdgeInfosCount((Gfc2FaceFootStep*)m_pEntity);
    }
    
    /// <summary>
    /// Alters the native list; getEdgeInfosCount reads from native on every call, so nothing on the
    /// managed side needs resetting.
    /// </summary>
    public unsafe void clearEdgeInfos()
    {
        Module1.Gfc2FaceFootStep_clearEdgeInfos((Gfc2FaceFootStep*)m_pEntity);
    }
    
    public unsafe int getEdgeInfos(int nIndex)
    {
        return Module1.Gfc2FaceFootStep_getEdgeInfos((Gfc2FaceFootStep*)m_pEntity, nIndex);
    }
    
    /// <summary>
    /// Wraps the indexed native record as NGfc2FootStepEdgeInfo with bOwner false, as a new object
    /// on each call; this method does not range-check nIndex.
    /// </summary>
    public unsafe NGfc2FootStepEdgeInfo getEdgeInfosPtr(int nIndex)
    {
        return new NGfc2FootStepEdgeInfo((void*) Module1.Gfc2FaceFootStep_getEdgeInfosPtr((Gfc2FaceFootStep*)m_pEntity, nIndex), false);
    }
}
