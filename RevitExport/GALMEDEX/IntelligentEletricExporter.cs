/*
 * Exports the weak-current discipline. It caches weak-current wire and cable conduits, links each
 * distribution box, utensil and device to those cached curves, and exports each of them at the
 * position the linking returns. It exports the cables last. The curve caches and setNewExtend are
 * shared state passed by ref into EquipConnect.CollectEquipmentShip, so initialize must run first
 * and ExportCable last. Miscellaneous components skip the linking entirely.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Revit2GFCModel;
using Revit2GFCControls;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Cable caching through GetCable and cable export through ExportCable come from
    /// CableLineExporter; this class supplies the weak-current category names, the element
    /// exporters and the call order.
    /// </summary>
    class IntelligentEletricExporter : CableLineExporter
    {
        public IntelligentEletricExporter(RevitData RevitData)
            : base(RevitData)
        { }
        protected override void initialize()
        {
            // Fills setElectricLine and dicEletricCurve2Extend, which every device method below
            // searches.
            GetCable("电线导管(弱)", "电缆导管(弱)");
        }
        public override void Export()
        {
            try
            {
                // The progress bar is one shared instance; the title is set once here, while each
                // element method resets the range to its own list count.
                ExportProgressBar progBar = ExportProgressBar.instanceSingle();
                progBar.Title = "导出采弱电专业";
                initialize();
                // Devices are linked before ExportCable so cable pieces split at device
                // connections end up in setNewExtend.
                ExportDistribution();
                ExportWeakCurrentUtensil();//弱电器具
                ExportWeakCurrentDevice();//弱电设备
                ExportWeakOtherEnts();//零星构件
                // The two type arguments are the exporters used for the two cable categories
                // collected in initialize.
                ExportCable<GfcWeakCurrentPipeExporter,GfcWeakCurrentCablePipeExporter>();
            }
            catch (Exception)
            { throw; }
        }
        #region 弱电专业导出
        /// <summary>
        /// 配电箱柜
        /// </summary>
        public void ExportDistribution()
        {
            List<Element> lst = curData.FilterElementByNORMERIXType("配电箱柜(弱)");
            // Elements the floor filter rejects are dropped before counting, so they are neither
            // exported nor counted toward progress; for example, 10 boxes with 3 rejected give a
            // maximum of 7.
            lst = lst.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar progBar = ExportProgressBar.instanceSingle();
            progBar.SetMin(0);
            progBar.SetMax(lst.Count);

            int nProgress = 0;
            foreach (Element elem in lst)
            {
                // Progress advances before the FamilyInstance check, so skipped elements still
                // count and the bar reaches its maximum.
                progBar.UpdateProgressBar(++nProgress, "配电箱柜(弱)...");

                if (!(elem is FamilyInstance))
                    continue;
                FamilyInstance fly = elem as FamilyInstance;
                // Starts null and is filled through the ref argument; the same call may also
                // change the cable dictionary and add pieces to setNewExtend.
                EquipmentExtend equipExtend = null;
                // Links the box to cached cables; the returned position is where the element is
                // exported.
                EquipConnect.CollectEquipmentShip(fly, setElectricLine, ref dicEletricCurve2Extend,
                   ref equipExtend, ref setNewExtend);
                RevitExport.GALMEDEX.WeakElectric.WeakDistributionExporter ext =
                    new RevitExport.GALMEDEX.WeakElectric.WeakDistributionExporter();
                // Assumes CollectEquipmentShip always sets equipExtend; a null throws and stops
                // the export.
                ext.Attach(equipExtend.Position);
                ext.Export(elem);
            }
        }
        /// <summary>
        /// 弱电器具
        /// </summary>
        public void ExportWeakCurrentUtensil()
        {
            List<Element> lst = curData.FilterElementByNORMERIXType("弱电器具(弱)");
            // Same filter, progress and linking pattern as ExportDistribution; only the category
            // and the exporter class differ.
            lst = lst.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar progBar = ExportProgressBar.instanceSingle();
            progBar.SetMin(0);
            progBar.SetMax(lst.Count);

            int nProgress = 0;
            foreach (Element elem in lst)
            {
                progBar.UpdateProgressBar(++nProgress, "弱电器具(弱)...");

                if (!(elem is FamilyInstance))
                    continue;
                FamilyInstance fly = elem as FamilyInstance;
                EquipmentExtend equipExtend = null;
                EquipConnect.CollectEquipmentShip(fly, setElectricLine, ref dicEletricCurve2Extend,
                   ref equipExtend, ref setNewExtend);
                RevitExport.GALMEDEX.WeakElectric.WeakCurrentUtensilExporter ext =
                    new RevitExport.GALMEDEX.WeakElectric.WeakCurrentUtensilExporter();
                // A null equipExtend throws here as in ExportDistribution, and the rethrow in
                // Export ends the whole discipline's export.
                ext.Attach(equipExtend.Position);
                ext.Export(elem);
            }
        }
        /// <summary>
        /// 弱电设备
        /// </summary>
        public void ExportWeakCurrentDevice()
        {
            List<Element> lst = curData.FilterElementByNORMERIXType("弱电设备(弱)");
            // Follows the ExportDistribution pattern with the device category and
            // WeakCurrentDeviceExporter.
            lst = lst.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar progBar = ExportProgressBar.instanceSingle();
            progBar.SetMin(0);
            progBar.SetMax(lst.Count);

            int nProgress = 0;
            foreach (Element elem in lst)
            {
                progBar.UpdateProgressBar(++nProgress, "弱电设备(弱)...");

                if (!(elem is FamilyInstance))
                    continue;
                FamilyInstance fly = elem as FamilyInstance;
                EquipmentExtend equipExtend = null;
                EquipConnect.CollectEquipmentShip(fly, setElectricLine, ref dicEletricCurve2Extend,
                   ref equipExtend, ref setNewExtend);
                RevitExport.GALMEDEX.WeakElectric.WeakCurrentDeviceExporter ext =
                    new RevitExport.GALMEDEX.WeakElectric.WeakCurrentDeviceExporter();
                ext.Attach(equipExtend.Position);
                ext.Export(elem);
            }
        }
        /// <summary>
        /// 零星构件
        /// </summary>
        public void ExportWeakOtherEnts()
        {
            // Unlike the three methods above, this one makes no FamilyInstance check, so every
            // floor-filtered element of this category reaches the exporter, with no position
            // attached.
            List<Element> lst = curData.FilterElementByNORMERIXType("零星构件(弱)");
            lst = lst.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar progBar = ExportProgressBar.instanceSingle();
            progBar.SetMin(0);
            progBar.SetMax(lst.Count);

            int nProgress = 0;
            foreach (Element elem in lst)
            {
                progBar.UpdateProgressBar(++nProgress, "零星构件(弱)...");
                // These elements are exported without connection search, so they neither split nor
                // attach to cables.
                RevitExport.GALMEDEX.WeakElectric.WeakOtherEntsExporter ext =
                    new RevitExport.GALMEDEX.WeakElectric.WeakOtherEntsExporter();
                ext.Export(elem);

            }
        }
        #endregion

    } 
}
