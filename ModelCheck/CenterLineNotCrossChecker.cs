/*
 * Checker for the centre line cross kind. It keeps the progress form, then returns the base
 * result, CheckStatus.Successed, with an empty error list.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ModelCheck
{
	class CenterLineNotCrossChecker:ElementChecker
	{
		public CenterLineNotCrossChecker(Document doc, IList<Element> elements)
			: base(doc, elements)
        {

        }

		public override CheckStatus Check(OutPutInfosForm form)
        {
			// Stored in the protected field that ElementChecker declares for progress output,
			// before the base Check runs.
			m_ProgressForm = form;

			return base.Check(form);
        }
		public override CheckKind CheckKind
		{
			get
			{
				return ModelCheck.CheckKind.CenterLineNotCross;
			}
		}
	}
}
