using braletor.objectbufnet;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.Architecture;

namespace RevitExport.GALMEDEX
{
   /// <summary>
   /// Holds no state; only an empty finalizer.
   /// </summary>
   public class GfcShapeExporter
    {
        ~GfcShapeExporter()
        {
        }
    }
}
