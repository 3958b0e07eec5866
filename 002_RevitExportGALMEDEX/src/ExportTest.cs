using System.Windows.Forms;
using System.Xml.XPath;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;
using RevitGeometryUtil;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Command entry that does no work and always returns Succeeded.
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Automatic)]
    [Autodesk.Revit.Attributes.Journaling(Autodesk.Revit.Attributes.JournalingMode.NoCommandData)]
    public class ExportTest : Autodesk.Revit.UI.IExternalCommand
    {
        /// <summary>
        /// The arguments are ignored, so running it changes nothing in the document.
        /// </summary>
        public Autodesk.Revit.UI.Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            return Result.Succeeded;
        }
    }
}
