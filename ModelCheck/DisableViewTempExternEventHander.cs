/*
 * Revit calls Execute when the matching external event is raised; it then turns off temporary
 * hide/isolate on the assigned View inside its own transaction, and does nothing if no View is
 * set.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ModelCheck
{
    class DisableViewTempExternEventHander : IExternalEventHandler
    {
        public DisableViewTempExternEventHander()
        {
            
        }

        public View View { get; set; }

        public void Execute(UIApplication app)
        {
            Document doc = app.ActiveUIDocument.Document;

            UIDocument uidoc = app.ActiveUIDocument;
            if (null == View)
                return;

            // Revit rejects document changes made outside an open transaction.
            Transaction t = new Transaction(uidoc.Document, "Disable Isolate Elements");
            t.Start();
            View.DisableTemporaryViewMode(TemporaryViewMode.TemporaryHideIsolate);
            t.Commit();
        }

        public string GetName()
        {
            return "Disable View Temporary";
        }
    }
}
