/// <summary>
/// Common base of the arc information of line shapes (NGfc2LineArcInfo).
/// </summary>
public class NGfc2BaseLineArcInfo : braletor.objectbufnet.Entity
{
    public unsafe NGfc2BaseLineArcInfo(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

} // NGfc2BaseLineArcInfo
