/*
 * Exports conduit and cable tray runs. The base HostAndChildrenManager is built with no other
 * elements and uses the electric fitting set. Export then walks every curve entry and gives its
 * start, end and host element to a new exporter of type T.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.Attributes;
using System.Windows.Forms;

namespace RevitExport.GALMEDEX
{
    class CableHostAndChildrenManager<T> : HostAndChildrenManager where T : GfcLineEntityExporter, new ()
    {
        public CableHostAndChildrenManager(HashSet<MEPCurve> mepCurvesArgu, Dictionary<MEPCurve, MEPCurveExtend> dicMepCurvesArgu, Document doc) : base(null, mepCurvesArgu, dicMepCurvesArgu, doc)
        {
            // Cable tray fittings and conduit fittings both end up in this set, because
            // ConnectorContainer.Initialize merges those two lists into it.
            setFittings = ConnectorContainer.GetElectricFittings();
            ShipFittingTitle = "Processing the relationship of the cable tray fitting and cable tray...";
            ExportHost = "Exporting the conduit and cable tray...";
        }

        protected override bool Export()
        {
            Revit2GFCControls.ExportProgressBar cursor = Revit2GFCControls.ExportProgressBar.instanceSingle();
            cursor.SetMin(0);
            cursor.SetMax(dicGuid2MEPCurveExtend.Count);
            cursor.SetTipText(ExportHost);
            int i = 0;

            foreach (KeyValuePair<string, MEPCurveExtend> pair in dicGuid2MEPCurveExtend)
            {

                // The counter is incremented before use, so the last position equals the entry
                // count set as the maximum.
                cursor.SetPos(++i);
                // A new exporter is created for each curve, so start, end and other instance state
                // never carry over from one curve to the next.
                T exporter = new T();
                exporter.Attach(pair.Value.Start, pair.Value.End);
                exporter.Export(pair.Value.Host);
            }
            return true;
        }
    }
}
