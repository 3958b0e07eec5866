// Stand-in for the Autodesk Revit API (RevitAPIUI.dll): the UI application and the active document's UI side.
// Written from the add-in's calls; not Autodesk's code.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
        public UIApplication(Autodesk.Revit.ApplicationServices.Application application)
        {
            Application = application;
        }

        public Autodesk.Revit.ApplicationServices.Application Application { get; private set; }

        /// <summary>The document shown in the host's window; the host sets it when it opens a model.</summary>
        public UIDocument ActiveUIDocument { get; set; }
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
            Selection = new Selection.Selection();
        }

        public Document Document { get; private set; }

        public Selection.Selection Selection { get; private set; }

        public View ActiveView
        {
            get { return Document.ActiveView; }
            set { Document.activeView = value; }
        }

        /// <summary>Revit switches the view once the add-in's call has returned; the stand-in switches it at once.</summary>
        public void RequestViewChange(View view)
        {
            Document.activeView = view;
        }

        /// <summary>Revit zooms the view to the elements; the stand-in has no view to move.</summary>
        public void ShowElements(ICollection<ElementId> elementIds)
        {
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        List<ElementId> ids = new List<ElementId>();

        public ICollection<ElementId> GetElementIds()
        {
            return new List<ElementId>(ids);
        }

        public void SetElementIds(ICollection<ElementId> elementIds)
        {
            ids = new List<ElementId>(elementIds);
        }
    }
}
