/*
 * Reads the base sump fields of a Gfc2Sump through Module1: outside and bottom slab thickness as
 * doubles, a slab top elevation and a slope input. The elevation also comes as an NGfc2String and
 * the slope input as an NGfc2SumpSlopeInput. NGfc2SectionSump inherits all of these members.
 */
namespace braletor.objectbufnet
{
	public class NGfc2Sump:NGfc2Entity
	{
		public unsafe NGfc2Sump(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe double getOutside()
		{
			double s=GfcClasses.Module1.upk((GfcClasses.Gfc2Sump *)m_pEntity);
			return s;
		}
		public unsafe bool hasOutside()
		{
			bool s=GfcClasses.Module1.upl((GfcClasses.Gfc2Sump *)m_pEntity);
			return s;
		}
		public unsafe double getBottomSlabThick()
		{
			double s=GfcClasses.Module1.upn((GfcClasses.Gfc2Sump *)m_pEntity);
			return s;
		}
		public unsafe bool hasBottomSlabThick()
		{
			bool s=GfcClasses.Module1.upo((GfcClasses.Gfc2Sump *)m_pEntity);
			return s;
		}
		/// <summary>
		/// getSlabTopElev returns an int while getSlabTopElevPtr wraps a pointer, and the two
		/// values come from separate Module1 calls.
		/// </summary>
		public unsafe int getSlabTopElev()
		{
			int s=GfcClasses.Module1.upq((GfcClasses.Gfc2Sump *)m_pEntity);
			return s;
		}
		public unsafe bool hasSlabTopElev()
		{
			bool s=GfcClasses.Module1.upr((GfcClasses.Gfc2Sump *)m_pEntity);
			return s;
		}
		public unsafe NGfc2String getSlabTopElevPtr()
		{
			NGfc2String s=new NGfc2String(GfcClasses.Module1.ups((GfcClasses.Gfc2Sump *)m_pEntity),false);
			return s;
		}
		public unsafe int getSlopeInput()
		{
			int s=GfcClasses.Module1.upu((GfcClasses.Gfc2Sump *)m_pEntity);
			return s;
		}
		public unsafe bool hasSlopeInput()
		{
			bool s=GfcClasses.Module1.upv((GfcClasses.Gfc2Sump *)m_pEntity);
			return s;
		}
		/// <summary>
		/// A new NGfc2SumpSlopeInput is built on each call, with the owner flag set to false.
		/// </summary>
		public unsafe NGfc2SumpSlopeInput getSlopeInputPtr()
		{
			NGfc2SumpSlopeInput s=new NGfc2SumpSlopeInput(GfcClasses.Module1.upw((GfcClasses.Gfc2Sump *)m_pEntity),false);
			return s;
		}

	}
}
