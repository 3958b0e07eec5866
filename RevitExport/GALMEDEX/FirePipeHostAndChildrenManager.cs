/*
 * Fixes the fire-service pipe, valve, attachment and other-entity exporters as type arguments of
 * PipeHostAndChildrenManager. The constructor adds no logic of its own.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.Attributes;
using System.Windows.Forms;

namespace RevitExport.GALMEDEX
{
    class FirePipeHostAndChildrenManager : PipeHostAndChildrenManager<GfcFireServicePipeExporter, GfcFireValveExporter, GfcFireAttachmentExporter, FireOtherEntsExporter   >
    {
        public FirePipeHostAndChildrenManager(List<Element> othersArgu, HashSet<MEPCurve> mepCurvesArgu, Dictionary<MEPCurve, MEPCurveExtend> dicMepCurvesArgu, Document doc) : base(othersArgu, mepCurvesArgu, dicMepCurvesArgu, doc)
        {
        }        
    }
}
