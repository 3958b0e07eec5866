/*
 * Exports the heating part of a Revit model. Pipes classified as 管道(暖) are cached with their end
 * points. Then the 供暖器具(暖), 燃气器具(暖) and 设备(暖) devices and the 零星构件(暖) fittings are exported in a
 * fixed order. Each device pass calls CollectEquipmentShip against the inherited pipe caches and
 * passes setNewExtend by ref. After that, exportPipeAndChildren hands the same caches to a
 * HeatingHostAndChildrenManager. The records left in setNewExtend are exported last as heating
 * pipes, so initialize has to run before everything else.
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
    /// Exporter for HVAC
    /// </summary>
    class HeatingExporter : GALMEDEXExporter
    {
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
        public HeatingExporter(RevitData data)
            : base(data)
        {
        }
        /// <summary>
        /// initialize Exporter           
        /// </summary>
        protected override void initialize()
        {
            //获取对应的MEP交通图元，暖
            List<Element> lstPipe = curData.FilterElementByNORMERIXType("管道(暖)");
            // Only elements NGFCFloorManager.CanExport accepts with false are cached. The device
            // and fitting lists below use the same filter.
            lstPipe = lstPipe.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            foreach (Element elem in lstPipe)
            {
                // Elements that are not Pipe are not cached, so they take no part in device
                // linking or the pipe pass.
                if (elem is Pipe)
                {
                    //缓存MEPCurve
                    setMEPCurves.Add(elem as MEPCurve);
                    //缓存子图元信息
                    if (!dicMEPCurves.ContainsKey(elem as MEPCurve))
                    {
                        // Assumes every Pipe has a LocationCurve; a pipe without one throws here
                        // and the exception passes out of Export to the caller.
                        Curve curve = (elem.Location as LocationCurve).Curve;
                        // The ContainsKey check keeps Dictionary.Add from throwing when the same
                        // pipe appears twice. The HashSet Add above it simply ignores a duplicate.
                        dicMEPCurves.Add(elem as MEPCurve, new MEPCurveExtend(elem as MEPCurve,
                            curve.GetEndPoint(0), curve.GetEndPoint(1)));
                    }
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
                // Runs first, because every pass below reads setMEPCurves and dicMEPCurves.
                initialize();
                // The three device passes come before the pipe pass, so the pipe manager sees
                // caches that CollectEquipmentShip may have updated through its ref arguments.
                ExportHeatingDevice();//供暖器具
                ExportFuleGasDevice();//燃气器具
                ExportHeatingOtherDevice();//设备
                exportPipeAndChildren();//管道及附属件
                // Every record is exported as a heating pipe, whatever its host type, using the
                // record's start, end and DN.
                foreach (MEPCurveExtend extend in setNewExtend)
                {
                    GfcHeatingPipeExporter pipeExporter = new GfcHeatingPipeExporter();
                    pipeExporter.Attach(extend.Start, extend.End);
                    pipeExporter.SetDN(extend.DN);
                    pipeExporter.Export(extend.Host);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 供暖器具
        /// </summary>
        private void ExportHeatingDevice()
        {
            List<Element> lst = curData.FilterElementByNORMERIXType("供暖器具(暖)");
            lst = lst.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar progBar = ExportProgressBar.instanceSingle();
            progBar.SetMin(0);
            // The bar runs from 0 to the filtered count, and each element, including skipped ones,
            // moves it one step.
            progBar.SetMax(lst.Count);

            int nProgress = 0;
            foreach (Element elem in lst)
            {
                progBar.UpdateProgressBar(++nProgress, "供暖器具(暖)...");

                // Only family instances can be linked and exported; other elements are counted and
                // passed over.
                if (!(elem is FamilyInstance))
                    continue;
                FamilyInstance fly = elem as FamilyInstance;

                GfcHeatingDevExporter ext = new GfcHeatingDevExporter();
                EquipmentExtend equipExtend = null;
                // Sets equipExtend through ref and passes dicMEPCurves and setNewExtend by ref as
                // well, so later passes work on whatever this call leaves in them.
                EquipConnect.CollectEquipmentShip(fly, setMEPCurves, ref dicMEPCurves,
                    ref equipExtend, ref setNewExtend);
                // The device is placed at the position found while it was linked to the pipes.
                ext.Attach(equipExtend.Position);
                ext.Export(elem);
            }
        }
        /// <summary>
        /// 燃气器具
        /// </summary>
        private void ExportFuleGasDevice()
        {
            List<Element> lst = curData.FilterElementByNORMERIXType("燃气器具(暖)");
            lst = lst.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar progBar = ExportProgressBar.instanceSingle();
            progBar.SetMin(0);
            // The range is reset for this list, so three gas devices report progress 1, 2 and 3 of
            // 3.
            progBar.SetMax(lst.Count);

            int nProgress = 0;
            foreach (Element elem in lst)
            {
                progBar.UpdateProgressBar(++nProgress, "燃气器具(暖)...");

                if (!(elem is FamilyInstance))
                    continue;
                FamilyInstance fly = elem as FamilyInstance;

                GfcFuelGasDevExporter ext = new GfcFuelGasDevExporter();
                EquipmentExtend equipExtend = null;
                // Gas devices are linked against the same pipe caches as the heating devices
                // before they are exported.
                EquipConnect.CollectEquipmentShip(fly, setMEPCurves, ref dicMEPCurves,
                    ref equipExtend, ref setNewExtend);
                ext.Attach(equipExtend.Position);
                ext.Export(elem);
            }
        }
        /// <summary>
        /// 设备
        /// </summary>
        private void ExportHeatingOtherDevice()
        {
            List<Element> lst = curData.FilterElementByNORMERIXType("设备(暖)");
            lst = lst.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar progBar = ExportProgressBar.instanceSingle();
            progBar.SetMin(0);
            // The range is reset again for the 设备(暖) list.
            progBar.SetMax(lst.Count);

            int nProgress = 0;
            foreach (Element elem in lst)
            {
                progBar.UpdateProgressBar(++nProgress, "设备(暖)...");

                if (!(elem is FamilyInstance))
                    continue;
                FamilyInstance fly = elem as FamilyInstance;

                GfcHeatingOtherDeviceExporter ext = new GfcHeatingOtherDeviceExporter();
                EquipmentExtend equipExtend = null;
                // Uses the same linking step as the other two device passes, so these devices can
                // also add records to setNewExtend.
                EquipConnect.CollectEquipmentShip(fly, setMEPCurves, ref dicMEPCurves,
                    ref equipExtend, ref setNewExtend);
                ext.Attach(equipExtend.Position);
                ext.Export(elem);
            }
        }
        /// <summary>
        /// Export Pipe and Children
        /// </summary>
        private void exportPipeAndChildren()
        {
            // The 零星构件(暖) elements, filtered the same way, are passed with the pipe caches to
            // HeatingHostAndChildrenManager, and Run performs the pass.
            List<Element> lstPipe = curData.FilterElementByNORMERIXType("零星构件(暖)")
                .Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            HostAndChildrenManager hac = new HeatingHostAndChildrenManager(lstPipe, setMEPCurves,
                dicMEPCurves, m_doc);
            hac.Run();
        }
    }
}
