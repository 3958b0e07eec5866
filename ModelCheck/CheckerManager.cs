/*
 * Builds one ElementChecker for each ticked CheckModelContent and runs them in order over one
 * shared element list. A progress window, owned by the Revit main window, stays open during the
 * run. Run stops early when the static g_CheckCancel flag is set or when a checker returns
 * CheckStatus.Cancel, and closes the window on each exit after opening it. After each checker
 * finishes, its errors go to the global CheckModelData. The DicErrs count there decides between
 * NoErrs and Successed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using Revit2GFCControls;
using Autodesk.Revit.ApplicationServices;

namespace ModelCheck
{
    class CheckerManager
    {
		/// <summary>
		/// Static so that every checker can poll it through ElementChecker.Cancel. Run resets it to
		/// false before the first checker starts.
		/// </summary>
		public static bool g_CheckCancel;
		IList<ElementChecker> checkers = new List<ElementChecker>();
		List<ErrDictionary> errDic = new List<ErrDictionary>();
		bool bHasElement;
		
		public CheckerManager(Document doc, IList<CheckModelContent> contents, IList<Element> elements)
        {
			 // Captured once here. Run uses it to return NoElements before any window opens.
			 bHasElement = elements.Count > 0;
			ElementChecker checker = null;
			foreach(CheckModelContent content in contents)
			{
				if (content.Checked)
				{
					// Every checker receives the same doc and element list, and each one filters
					// that list by its own rules.
					switch (content.CheckKind)
					{
						case CheckKind.SameKindInside:
							checker = new SameKindInsideChecker( doc,elements);
							break;
						case CheckKind.SameKindIntersects:
							checker = new SameKindIntersectsChecker(doc, elements);
							break;
						case CheckKind.CenterLineNotCross:
							checker = new CenterLineNotCrossChecker(doc,elements);
							break;

                        
						case CheckKind.NotSplitAsFloor:
							checker = new NotSplitAsFloorChecker(doc, elements);
                            break;
						case CheckKind.OpenningAndHost:
							checker = new OpenningAndHostChecker(doc, elements);
							break;
						case CheckKind.SurfaceAndStructureLayer:
							checker = new SurfaceAndStructureLayerChecker(doc, elements);
							break;

						case CheckKind.SumpAndFoundation:
							checker = new SumpAndFoundationChecker(doc, elements);
							break;
						case CheckKind.SectionDisplace:
							checker = new SectionDisplaceChecker(doc, elements);
							break;
						case CheckKind.SizeCheck:
							checker = new SizeCheckChecker(doc, elements);
							break;
						case CheckKind.SolidException:
							checker = new SolidExceptionChecker(doc, elements);
							break;
						case CheckKind.ContinuousBeamException:
							checker = new ContinuousBeamExceptionChecker(doc, elements);
							break;
						case CheckKind.BeamAndOpenningOverlay:
							checker = new BeamAndOpenningOverlayChecker(doc, elements);
							break;
					}
					checkers.Add(checker);
				}
			}
        }

		public CheckStatus Run()
		{

            if (!bHasElement)
                return CheckStatus.NoElements;
			g_CheckCancel = false;
			OutPutInfosForm form = new OutPutInfosForm();
			form.StartPosition = FormStartPosition.CenterScreen;
			form.Show(new RevitWindow(Autodesk.Windows.ComponentManager.ApplicationWindow));
			foreach (ElementChecker checker in checkers)
			{
				if (g_CheckCancel)
				{
					form.Close();
					return CheckStatus.Cancel;
				}
				// A checker signals cancellation by returning Cancel. On this path and on the flag
				// path, the form is closed before returning.
				if (checker.Check(form) == CheckStatus.Cancel)
				{
					form.Close();
					return CheckStatus.Cancel;
				}
				// Collected after every checker, so results pile up in the global store in checker
				// order.
				CheckModelData.g_CheckModelData.AddErrs(checker);

				System.GC.Collect();

			}
			form.Close();
			// If DicErrs is still empty after every checker has run, the result is NoErrs rather
			// than Successed.
			if (CheckModelData.g_CheckModelData.DicErrs.Count<1)
				return CheckStatus.NoErrs;
			return CheckStatus.Successed;
		}
		
		

    }
}
