/*
 * Reads standard-drawing data for a Gfc2StandardDoorWin, an NGfc2PointDoorWin subtype. It has the
 * same members as NGfc2StandardDoor but uses its own Module1 calls and native type. The drawings
 * ID and element ID are ints only, while the drawings name and code also come as NGfc2String
 * wrappers.
 */
namespace braletor.objectbufnet
{
	public class NGfc2StandardDoorWin:NGfc2PointDoorWin
	{
		public unsafe NGfc2StandardDoorWin(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		/// <summary>
		/// Each accessor casts m_pEntity to Gfc2StandardDoorWin*, so the pointer given to the
		/// constructor must be of that native type for these reads to make sense.
		/// </summary>
		public unsafe int getStdDrawingsID()
		{
			int s=GfcClasses.Module1.ump((GfcClasses.Gfc2StandardDoorWin *)m_pEntity);
			return s;
		}
		public unsafe bool hasStdDrawingsID()
		{
			bool s=GfcClasses.Module1.umq((GfcClasses.Gfc2StandardDoorWin *)m_pEntity);
			return s;
		}
		public unsafe int getStdDrawingsName()
		{
			int s=GfcClasses.Module1.ums((GfcClasses.Gfc2StandardDoorWin *)m_pEntity);
			return s;
		}
		public unsafe bool hasStdDrawingsName()
		{
			bool s=GfcClasses.Module1.umt((GfcClasses.Gfc2StandardDoorWin *)m_pEntity);
			return s;
		}
		public unsafe NGfc2String getStdDrawingsNamePtr()
		{
			NGfc2String s=new NGfc2String(GfcClasses.Module1.umu((GfcClasses.Gfc2StandardDoorWin *)m_pEntity),false);
			return s;
		}
		public unsafe int getStdCode()
		{
			int s=GfcClasses.Module1.umw((GfcClasses.Gfc2StandardDoorWin *)m_pEntity);
			return s;
		}
		public unsafe bool hasStdCode()
		{
			bool s=GfcClasses.Module1.umx((GfcClasses.Gfc2StandardDoorWin *)m_pEntity);
			return s;
		}
		public unsafe NGfc2String getStdCodePtr()
		{
			NGfc2String s=new NGfc2String(GfcClasses.Module1.umy((GfcClasses.Gfc2StandardDoorWin *)m_pEntity),false);
			return s;
		}
		public unsafe int getStdElementID()
		{
			int s=GfcClasses.Module1.una((GfcClasses.Gfc2StandardDoorWin *)m_pEntity);
			return s;
		}
		public unsafe bool hasStdElementID()
		{
			bool s=GfcClasses.Module1.unb((GfcClasses.Gfc2StandardDoorWin *)m_pEntity);
			return s;
		}

	}
}
