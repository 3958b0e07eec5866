/*
 * Binds the generic pipe manager to ventilation water pipe exporters: pipes use
 * GfcVentilationWaterPipeExporter, flanges and other accessories both use
 * GfcVentWaterPipePartsExporter, and other elements use GfcWindOtherEntsExporter.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    class HVACPipeHostAndChildrenManager:
        PipeHostAndChildrenManager<GfcVentilationWaterPipeExporter, GfcVentWaterPipePartsExporter, GfcVentWaterPipePartsExporter, GfcWindOtherEntsExporter>
    {
        public HVACPipeHostAndChildrenManager(
            List<Element> othersArgu,
            HashSet<MEPCurve> mepCurvesArgu,
            Dictionary<MEPCurve, MEPCurveExtend> dicMepCurvesArgu,
            Document doc
        ) : base(othersArgu, mepCurvesArgu, dicMepCurvesArgu, doc){}

    }
}
