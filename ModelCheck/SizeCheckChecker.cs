/*
 * Checker for the size kind. It returns the base result, CheckStatus.Successed, and leaves its
 * error list empty.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ModelCheck
{
	class SizeCheckChecker:ElementChecker
	{
		public SizeCheckChecker(Document doc, IList<Element> elements)
			: base(doc, elements)
        {

        }

		public override CheckStatus Check(OutPutInfosForm form)
        {
			return base.Check(form);
        }
		public override CheckKind CheckKind
		{
			get
			{
				return ModelCheck.CheckKind.SizeCheck;
			}
		}
	}
}
