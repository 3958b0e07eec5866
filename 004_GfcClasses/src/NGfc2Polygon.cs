/// <summary>
/// Common base of the polygon wrappers (NGfc2CommonPolygon, NGfc2SimplePolygon, NGfc2CommonPolygonEx).
/// </summary>
public class NGfc2Polygon : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Polygon(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

} // NGfc2Polygon
