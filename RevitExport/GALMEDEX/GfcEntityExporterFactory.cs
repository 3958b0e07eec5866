/*
 * Static factory entry point; the shown body returns null for any element, so callers never get an
 * exporter from it.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;


namespace RevitExport.GALMEDEX
{
    public class GfcEntityExporterFactory
    {
        public static GfcEntityExporter CreateElementExporter(Element elem)
        {            
            return null;
        }
    }
}
