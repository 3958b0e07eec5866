/*
 * Binds the generic pipe manager to heating exporters: GfcHeatingPipeExporter writes pipes,
 * GfcHeatingValveExporter writes flanges, GfcHeatingPipeAttachmentExporter writes the other
 * accessories, and GfcHeatOtherEntsExporter writes other elements.
 */
using System.Collections.Generic;
using Revit2GFCControls;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;

namespace RevitExport.GALMEDEX
{
    class HeatingHostAndChildrenManager:
        PipeHostAndChildrenManager<GfcHeatingPipeExporter,GfcHeatingValveExporter, GfcHeatingPipeAttachmentExporter, GfcHeatOtherEntsExporter>
    {
        public HeatingHostAndChildrenManager(
            List<Element> othersArgu,
            HashSet<MEPCurve> mepCurvesArgu,
            Dictionary<MEPCurve, MEPCurveExtend> dicMepCurvesArgu,
            Document doc
        ) : base(othersArgu, mepCurvesArgu, dicMepCurvesArgu, doc){}

    }
}
