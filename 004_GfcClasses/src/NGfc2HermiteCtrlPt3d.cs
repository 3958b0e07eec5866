/// <summary>
/// Wraps a native control point of a Hermite curve (NGfc2HermiteCurve3d.getCtrlPtsPtr).
/// </summary>
public class NGfc2HermiteCtrlPt3d : braletor.objectbufnet.Entity
{
    public unsafe NGfc2HermiteCtrlPt3d(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

} // NGfc2HermiteCtrlPt3d
