/*
 * Reads a Gfc2SizeMark through Module1: a size-mark type enum plus a start line and an end line.
 * Each line has an int getter, a has check, and a Ptr getter that wraps the result as an
 * NGfc2CoedgeList.
 */
namespace braletor.objectbufnet
{
	public class NGfc2SizeMark:NGfc2Entity
	{
		public unsafe NGfc2SizeMark(void * pEntity,bool bOwner):base(pEntity,bOwner)  {}
		public unsafe Gfc2SizeMarkType getSizeMarkType()
		{
			// The Gfc2SizeMarkType value is returned as Module1 gives it, with no mapping in this
			// wrapper.
			Gfc2SizeMarkType s=GfcClasses.Module1.uhx((GfcClasses.Gfc2SizeMark *)m_pEntity);
			return s;
		}
		public unsafe bool hasSizeMarkType()
		{
			bool s=GfcClasses.Module1.uhy((GfcClasses.Gfc2SizeMark *)m_pEntity);
			return s;
		}
		public unsafe int getStartLine()
		{
			int s=GfcClasses.Module1.uia((GfcClasses.Gfc2SizeMark *)m_pEntity);
			return s;
		}
		public unsafe bool hasStartLine()
		{
			bool s=GfcClasses.Module1.uib((GfcClasses.Gfc2SizeMark *)m_pEntity);
			return s;
		}
		public unsafe NGfc2CoedgeList getStartLinePtr()
		{
			NGfc2CoedgeList s=new NGfc2CoedgeList(GfcClasses.Module1.uic((GfcClasses.Gfc2SizeMark *)m_pEntity),false);
			return s;
		}
		public unsafe int getEndLine()
		{
			int s=GfcClasses.Module1.uie((GfcClasses.Gfc2SizeMark *)m_pEntity);
			return s;
		}
		public unsafe bool hasEndLine()
		{
			bool s=GfcClasses.Module1.uif((GfcClasses.Gfc2SizeMark *)m_pEntity);
			return s;
		}
		public unsafe NGfc2CoedgeList getEndLinePtr()
		{
			// Builds a new NGfc2CoedgeList on each call, with the owner flag set to false.
			NGfc2CoedgeList s=new NGfc2CoedgeList(GfcClasses.Module1.uig((GfcClasses.Gfc2SizeMark *)m_pEntity),false);
			return s;
		}

	}
}
