/*
 * Exports the plumbing part of a Revit model. initialize caches the Pipe(PS) pipes with their end
 * points. Export then runs three passes in order: sanitary fixtures, equipment, and the Others(PS)
 * fittings with their host pipes. The fixture and equipment passes call CollectEquipmentShip on
 * the inherited caches and setNewExtend by ref. The records left in setNewExtend are exported last
 * as GFC pipes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Revit2GFCControls;
using Revit2GFCModel;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Classifies elements with the (PS) strings below and shares its caches through the
    /// GALMEDEXExporter base.
    /// </summary>
    class PlumbingExporter : GALMEDEXExporter
    {
        #region the elements of the sanity to export
        /// <summary>
        /// 卫浴装置
        /// </summary>
        private const string FIXTURE = "Sanitary Ware(PS)";
        /// <summary>
        /// 给排水管 
        /// </summary>
        private const string WATERPIPE = "Pipe(PS)";
        /// <summary>
        /// 给排水设备 
        /// </summary>
        private const string EQUIPMENT = "Equipment(PS)";
        /// <summary>
        /// 给排水零星
        /// </summary>
        private const string OTHERS = "Others(PS)";
        #endregion

        /// <summary>
        /// Tip message for program to export element
        /// </summary>
        private const string strTip = "Exporting the elements for the Plumbing System...";
        /// <summary>
        /// Tip message for program to export element
        /// </summary>
        private const string strPrograTitle = "Please wait";

        /// <summary>
        /// Initialize Exporter 
        /// </summary>
        public PlumbingExporter(RevitData RevitData)
            : base(RevitData)
        {
        }

        /// <summary>
        /// initialize Exporter           
        /// </summary>
        protected override void initialize()
        {
            //获取对应的MEP交通图元，给排水
            List<Element> lstPipe = curData.FilterElementByNORMERIXType(WATERPIPE);
            // Only elements NGFCFloorManager.CanExport accepts with false are considered, and
            // every list in this class uses the same filter.
            lstPipe = lstPipe.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            // Pipes are first gathered here and then cached in a second loop.
            List<MEPCurve> mepCurvesTrans = new List<MEPCurve>();
            foreach (Element elem in lstPipe)
            {
                if (elem is Pipe)
                {
                    mepCurvesTrans.Add(elem as MEPCurve);
                }
            }

            foreach (MEPCurve curve in mepCurvesTrans)
            {
                //缓存MEPCurve
                setMEPCurves.Add(curve);
                //缓存子图元信息
                if (!dicMEPCurves.ContainsKey(curve))
                {
                    // Checks that the location is a LocationCurve before reading Curve. Its two
                    // end points become the record's start and end.
                    Curve curveRvt = ((Element)curve).Location as LocationCurve != null ?
                        (((Element)curve).Location as LocationCurve).Curve : null;
                    dicMEPCurves.Add(curve, new MEPCurveExtend(curve,
                        curveRvt.GetEndPoint(0), curveRvt.GetEndPoint(1)));
                }
            }
        }

        /// <summary>
        /// Export Elements
        /// </summary>
        public override void Export()
        {
            try
            {
                ExportProgressBar progBar = ExportProgressBar.instanceSingle();
                progBar.Title = strPrograTitle;
                // Must precede the passes below, all of which read setMEPCurves and dicMEPCurves.
                initialize();

                //导出卫浴装置
                exportFixture();
                //导出给排水设备
                exportEqupiment();
                //导出ExportPipe_Children
                exportPipeAndChildren();

                // Every collected record is exported as a GfcPipeExporter pipe with its start, end
                // and DN.
                foreach (MEPCurveExtend extend in setNewExtend)
                {
                    GfcPipeExporter pipeExporter = new GfcPipeExporter();
                    pipeExporter.Attach(extend.Start, extend.End);
                    pipeExporter.SetDN(extend.DN);
                    pipeExporter.Export(extend.Host);
                }

            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// 导出卫浴装置
        /// </summary>
        private void exportFixture()
        {
            List<Element> lst = curData.FilterElementByNORMERIXType(FIXTURE);
            lst = lst.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar progBar = ExportProgressBar.instanceSingle();
            progBar.SetMin(0);
            // The range is the filtered count, and the update comes before the type check, so
            // every element moves the bar.
            progBar.SetMax(lst.Count);

            int nProgress = 0;
            foreach (Element elem in lst)
            {
                progBar.UpdateProgressBar(++nProgress, "Exporting the plumbing and sanitary...");
                FamilyInstance fly = null;
                if (!(elem is FamilyInstance))
                    continue;
                fly = elem as FamilyInstance;

                EquipmentExtend equipExtend = null;
                // equipExtend is set through ref, and the pipe caches and setNewExtend are passed
                // by ref so later passes see any changes.
                EquipConnect.CollectEquipmentShip(fly, setMEPCurves, ref dicMEPCurves,
                    ref equipExtend, ref setNewExtend);
                GfcFixtureExporter ext = new GfcFixtureExporter();
                ext.Attach(equipExtend.Position);
                ext.Export(elem);
            }
        }

        /// <summary>
        /// Export Pipe and Children
        /// </summary>
        private void exportPipeAndChildren()
        {
            // The Others(PS) fittings are filtered the same way and given to
            // PlumbingHostAndChildrenManager with the pipe caches.
            List<Element> lstPipe = curData.FilterElementByNORMERIXType(OTHERS)
                .Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            HostAndChildrenManager hac = new PlumbingHostAndChildrenManager(lstPipe, setMEPCurves,
                dicMEPCurves, m_doc);
            hac.Run();
        }

        /// <summary>
        /// Export Equipment
        /// </summary>
        private void exportEqupiment()
        {
            List<Element> lst = curData.FilterElementByNORMERIXType(EQUIPMENT)
                .Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar progBar = ExportProgressBar.instanceSingle();
            progBar.SetMin(0);
            progBar.SetMax(lst.Count);

            int nProgress = 0;
            foreach (Element elem in lst)
            {
                FamilyInstance fly = null;
                if (!(elem is FamilyInstance))
                    continue;
                fly = elem as FamilyInstance;

                // Unlike exportFixture, this update comes after the type check, so elements that
                // are not family instances do not move the bar.
                progBar.UpdateProgressBar(++nProgress, strTip);
                EquipmentExtend equipExtend = null;
                EquipConnect.CollectEquipmentShip(fly, setMEPCurves, ref dicMEPCurves,
                    ref equipExtend, ref setNewExtend);
                GfcPipeDeviceExporter ext = new GfcPipeDeviceExporter();
                // The equipment is placed at the position found while it was linked to the pipe
                // caches.
                ext.Attach(equipExtend.Position);
                ext.Export(elem);
            }

        }
    }
}
