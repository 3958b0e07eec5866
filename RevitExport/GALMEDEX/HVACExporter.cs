/*
 * Exports the ventilation and air-conditioning part of a Revit model. It gathers ducts,
 * air-conditioning water pipes, equipment and other fittings by their classification strings and
 * hands each one to a GFC exporter. Export must call initialize first. That call fills the duct
 * caches declared here and the inherited pipe caches setMEPCurves and dicMEPCurves, which the
 * equipment pass and both host-and-children managers then read. Each piece of equipment is linked
 * to either the duct caches or the pipe caches. The curve records that pass leaves in setNewExtend
 * are written out last, as water pipes or ventilation pipes depending on their host type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Revit2GFCControls;
using Revit2GFCModel;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Exporter for HVAC
    /// </summary>
    class HVACExporter : GALMEDEXExporter
    {
        /// <summary>
        /// Tip message for program to export element
        /// </summary>
        private const string strTip = "Exporting the elements for the ACMV System...";
        /// <summary>
        /// Tip message for program to export element
        /// </summary>
        private const string strPrograTitle = "Please wait";

        #region the constructs of ACMV element

        /// <summary>
        /// 风设备
        /// </summary>
        private const string VENTILATIONEQUIP = "Equipment(ACMV)";

        /// <summary>
        /// 风管 
        /// </summary>
        private const string DUCT = "Air Duct(ACMV)";

        /// <summary>
        /// 水管
        /// </summary>
        private const string ACPIPE = "Pipe(ACMV)";

        /// <summary>
        /// 暖通零星
        /// </summary>
        private const string HVACOTHERS = "Others(ACMV)";
        #endregion

        /// <summary>
        /// 缓存Duct列表
        /// </summary>
        private HashSet<MEPCurve> setDucts = new HashSet<MEPCurve>(curveComparer);
        /// <summary>
        /// 缓存Duct的辅助信息
        /// </summary>
        private Dictionary<MEPCurve, MEPCurveExtend> dicDuct2Extend =
            new Dictionary<MEPCurve, MEPCurveExtend>(curveComparer);


        /// <summary>
        /// Initialize Exporter  
        /// </summary>
        public HVACExporter(RevitData RevitData)
            : base(RevitData)
        {
        }

        /// <summary>
        /// Collect elements from Revit Model.
        /// </summary>
        protected override void initialize()
        {
            #region Air-conditioning water
            //获取对应的MEP交通图元，暖通水
            List<Element> lstPipe = curData.FilterElementByNORMERIXType(ACPIPE);
            // Keeps only the elements NGFCFloorManager.CanExport accepts with false; every list
            // this class reads goes through the same filter.
            lstPipe = lstPipe.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            List<MEPCurve> tmpList = new List<MEPCurve>();

            // Only Pipe elements go into the pipe caches; any other element in this list is left
            // out.
            foreach (Element elem in lstPipe)
            {
                if (elem is Pipe)
                {
                    //缓存MEPCurve
                    setMEPCurves.Add(elem as MEPCurve);
                    // The location curve's GetEndPoint(0) and GetEndPoint(1) become the start and
                    // end of the pipe's MEPCurveExtend record.
                    Curve curve = (elem.Location as LocationCurve).Curve;
                    dicMEPCurves.Add(elem as MEPCurve, new MEPCurveExtend(elem as MEPCurve,
                        curve.GetEndPoint(0), curve.GetEndPoint(1)));
                }
            }
            #endregion
            #region Air Duct
            List<Element> lstDucts = curData.FilterElementByNORMERIXType(DUCT);
            lstDucts = lstDucts.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            foreach (Element elem in lstDucts)
            {
                // Ducts go into caches kept apart from the pipe caches, so each piece of equipment
                // can be matched against one system or the other.
                if (elem is Duct)
                {
                    setDucts.Add(elem as MEPCurve);
                    Curve curve = (elem.Location as LocationCurve).Curve;
                    dicDuct2Extend.Add(elem as MEPCurve, new MEPCurveExtend(elem as MEPCurve,
                        curve.GetEndPoint(0), curve.GetEndPoint(1)));
                }
            }
            #endregion
        }

        /// <summary>
        /// Export Elements 
        /// </summary>
        public override void Export()
        {
            try
            {
                // The progress bar is a single shared instance. Only its title is set here, and
                // each equipment pass sets its own range.
                ExportProgressBar progBar = ExportProgressBar.instanceSingle();
                progBar.Title = strPrograTitle;
                // initialize has to run before the passes below, because all of them read the
                // caches it fills. The equipment pass runs first so the two managers receive
                // caches it may already have changed through ref arguments.
                initialize();

                //导出通风及空调设备
                exportHVACEquipment();
                //导出风管及附属构件
                exportDuctAndChildren();
                //导出水系统
                exportACPipeAndChildren();
                // setNewExtend holds the curve records collected while equipment was linked. They
                // are exported only after both host-and-children passes have run.
                foreach (MEPCurveExtend extend in setNewExtend)
                {
                    // A record whose host is a Pipe is exported as a ventilation water pipe. Any
                    // other host, such as a duct, goes to GfcVentilationPipeExporter, which takes
                    // the end points through its constructor instead of through Attach.
                    if (extend.Host is Pipe)
                    {
                        GfcVentilationWaterPipeExporter pipeExporter = new GfcVentilationWaterPipeExporter();
                        pipeExporter.Attach(extend.Start, extend.End);
                        pipeExporter.SetDN(extend.DN);
                        pipeExporter.Export(extend.Host);
                    }
                    else
                    {
                        GfcVentilationPipeExporter pipeExporter = new GfcVentilationPipeExporter(extend.Start, extend.End);
                        pipeExporter.SetDN(extend.DN);
                        pipeExporter.Export(extend.Host);
                    }
                }

            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Export Duct and children
        /// </summary>
        private void exportDuctAndChildren()
        {
            // Gives the manager the duct set, the ducts' end-point records and the document; Run
            // then performs the duct pass.
            HostAndChildrenManager hac = new HVACDuctHostAndChildrenManager(setDucts, dicDuct2Extend, m_doc);
            hac.Run();
        }

        /// <summary>
        /// Export Air-conditioning Water Pipe and Children
        /// </summary>
        private void exportACPipeAndChildren()
        {
            // Elements classified as Others(ACMV) are the child candidates. They are handed to the
            // pipe manager together with the pipe caches.
            List<Element> lstPipe = curData.FilterElementByNORMERIXType(HVACOTHERS);
            lstPipe = lstPipe.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            HostAndChildrenManager hac = new HVACPipeHostAndChildrenManager(lstPipe, setMEPCurves,
                dicMEPCurves, m_doc);
            hac.Run();
        }

        /// <summary> 
        /// Export HVAC Equipment 
        /// </summary>
        private void exportHVACEquipment()
        {
            List<Element> lst = curData.FilterElementByNORMERIXType(VENTILATIONEQUIP);
            lst = lst.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar progBar = ExportProgressBar.instanceSingle();
            // The range runs from 0 to the element count and the counter is pre-incremented, so
            // three elements report 1, 2 and 3.
            progBar.SetMin(0);
            progBar.SetMax(lst.Count);

            int nProgress = 0;
            foreach (Element elem in lst)
            {
                // The update comes before the type check, so elements that are not family
                // instances still advance the bar.
                progBar.UpdateProgressBar(++nProgress, strTip);

                if (!(elem is FamilyInstance))
                    continue;
                FamilyInstance fly = elem as FamilyInstance;

                //设备分为在管道系统中和不在管道系统中两种情况
                HashSet<MEPCurve> setMEP = new HashSet<MEPCurve>(curveComparer);
                HashSet<XYZ> lstContainor = new HashSet<XYZ>(xyzComparer);
                IList<ConnectUnit> lstIn = new List<ConnectUnit>();
                // SearchInfo fills lstIn with the equipment's connections to the cached ducts. A
                // non-empty list sends the equipment to the duct caches below, and an empty one
                // sends it to the pipe caches.
                EquipConnect.SearchInfo(fly, setDucts, ref lstIn);
                EquipmentExtend equipExtend = null;
                if (lstIn.Count > 0)
                {
                    //确定在风管系统中的设备
                    EquipConnect.CollectEquipmentShip(fly, setDucts, ref dicDuct2Extend,
                        ref equipExtend, ref setNewExtend);
                }
                else
                {
                    //确定在空调水系统中的设备
                    EquipConnect.CollectEquipmentShip(fly, setMEPCurves, ref dicMEPCurves,
                        ref equipExtend, ref setNewExtend);
                }
                //导出
                GfcVentilationDeviceExporter ext =
                    new GfcVentilationDeviceExporter();
                // Position is read from the EquipmentExtend that CollectEquipmentShip sets through
                // its ref argument.
                ext.Attach(equipExtend.Position);
                ext.Export(elem);
            }
        }

    }
}
