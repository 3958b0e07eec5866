/*
 * Reads standard-drawing data for a Gfc2StandardDoor, an NGfc2PointDoor subtype, through Module1.
 * StdDrawingsID and StdElementID have only an int getter and a has check. StdDrawingsName and
 * StdCode also have Ptr forms that wrap the result as an NGfc2String.
 */
namespace braletor.objectbufnet
{
	public class NGfc2StandardDoor:NGfc2PointDoor
	{
		public unsafe NGfc2StandardDoor(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe int getStdDrawingsID()
		{
			int s=GfcClasses.Module1.uma((GfcClasses.Gfc2StandardDoor *)m_pEntity);
			return s;
		}
		public unsafe bool hasStdDrawingsID()
		{
			bool s=GfcClasses.Module1.umb((GfcClasses.Gfc2StandardDoor *)m_pEntity);
			return s;
		}
		public unsafe int getStdDrawingsName()
		{
			int s=GfcClasses.Module1.umd((GfcClasses.Gfc2StandardDoor *)m_pEntity);
			return s;
		}
		public unsafe bool hasStdDrawingsName()
		{
			bool s=GfcClasses.Module1.ume((GfcClasses.Gfc2StandardDoor *)m_pEntity);
			return s;
		}
		/// <summary>
		/// Builds a new NGfc2String on each call, with the owner flag set to false.
		/// </summary>
		public unsafe NGfc2String getStdDrawingsNamePtr()
		{
			NGfc2String s=new NGfc2String(GfcClasses.Module1.umf((GfcClasses.Gfc2StandardDoor *)m_pEntity),false);
			return s;
		}
		public unsafe int getStdCode()
		{
			int s=GfcClasses.Module1.umh((GfcClasses.Gfc2StandardDoor *)m_pEntity);
			return s;
		}
		public unsafe bool hasStdCode()
		{
			bool s=GfcClasses.Module1.umi((GfcClasses.Gfc2StandardDoor *)m_pEntity);
			return s;
		}
		public unsafe NGfc2String getStdCodePtr()
		{
			NGfc2String s=new NGfc2String(GfcClasses.Module1.umj((GfcClasses.Gfc2StandardDoor *)m_pEntity),false);
			return s;
		}
		/// <summary>
		/// No Ptr form exists for StdElementID, so the int from Module1 is all this class gives for
		/// it.
		/// </summary>
		public unsafe int getStdElementID()
		{
			int s=GfcClasses.Module1.uml((GfcClasses.Gfc2StandardDoor *)m_pEntity);
			return s;
		}
		public unsafe bool hasStdElementID()
		{
			bool s=GfcClasses.Module1.umm((GfcClasses.Gfc2StandardDoor *)m_pEntity);
			return s;
		}

	}
}
