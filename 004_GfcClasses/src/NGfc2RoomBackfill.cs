/// <summary>
/// Reads Thickness as a double with a has-test, and TopElev, from the native Gfc2RoomBackfill.
/// TopElev comes as an int, a has-test, and an NGfc2String from getTopElevPtr that is built with
/// bOwner false.
/// </summary>
public class NGfc2RoomBackfill : NGfc2Entity
{
	public unsafe NGfc2RoomBackfill(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
	
	public unsafe double getThickness()
	{
		return Module1.pzx((Gfc2RoomBackfill*)this.m_pEntity);
	}
	
	public unsafe bool hasThickness()
	{
		return Module1.pzy((Gfc2RoomBackfill*)this.m_pEntity);
	}
	
	public unsafe int getTopElev()
	{
		return Module1.qaa((Gfc2RoomBackfill*)this.m_pEntity);
	}
	
	public unsafe bool hasTopElev()
	{
		return Module1.qab((Gfc2RoomBackfill*)this.m_pEntity);
	}
	
	public unsafe NGfc2String getTopElevPtr()
	{
		return new NGfc2String(Module1.qac((Gfc2RoomBackfill*)this.m_pEntity), false);
	}
}
