/*
 * Declares an empty class whose finalizer does nothing.
 */
using braletor.objectbufnet;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;

namespace RevitExport.GALMEDEX
{
   public class GfcShapeExporter
    {
        ~GfcShapeExporter()
        {
        }
    }
}
