/*
 * Exports fire-protection elements using two sets of line caches: pipes go into setMEPCurves and
 * dicMEPCurves, while fire cables and conduits go through GetCable into the electric caches.
 * Distribution boxes link against the electric caches, whereas hydrants, fire equipment, fire
 * devices and sprinklers link against the pipe caches through CollectEquipmentShip, which can add
 * newly created lines to setNewExtend. After the device loops, "Others(Fire)" elements are handed
 * with the pipe caches to FirePipeHostAndChildrenManager, and then cables and conduits are
 * exported. Every line in setNewExtend is written out last as a service pipe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Revit2GFCControls;
using Revit2GFCModel;
using RevitExport.GALMEDEX.Electric;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Exports the fire system: pipes are cached first, then devices are linked to them, then
    /// pipes, cables and any newly created service lines.
    /// </summary>
    class FireFightingExporter : CableLineExporter
    {
        
        /// <summary>
        /// Nothing is cached here; the caches stay empty until Export calls initialize.
        /// </summary>
        public FireFightingExporter(RevitData RevitData)
            : base(RevitData)
        {

        }
        /// <summary>
        /// Only true Pipe elements are cached; other elements filed as "Pipe(Fire)" are left out.
        /// </summary>
        protected override void initialize()
        {
            //联通管道
            //filter
            List<Element> pipeEles = curData.FilterElementByNORMERIXType("Pipe(Fire)");
            // Like most groups here, pipes pass false to CanExport; only sprinklers pass true.
            pipeEles = pipeEles.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            //Element convert 2 mepcurve
            List<MEPCurve> mepcurves = new List<MEPCurve>();
            foreach (Element e in pipeEles)
            {
                if (e is Pipe)
                {
                    // Every Pipe is an MEPCurve, so this cast cannot yield null.
                    mepcurves.Add(e as MEPCurve);
                }
            }

            //管道处理
            foreach (MEPCurve mepcurve in mepcurves)
            {
                // setMEPCurves uses the same comparer as dicMEPCurves, so adding a pipe that the
                // comparer treats as already present leaves the set unchanged.
                setMEPCurves.Add(mepcurve);
                // The curve comparer decides what counts as the same pipe, and only the first
                // entry for a pipe is kept.
                if (!dicMEPCurves.ContainsKey(mepcurve))
                {
                    // Endpoints are taken once here so later linking works from the cached ends.
                    Curve curve = (mepcurve.Location as LocationCurve).Curve;
                    // GetEndPoint(0) and GetEndPoint(1) are the start and end of the pipe's
                    // location curve, and they become the extend's two stored ends.
                    dicMEPCurves.Add(mepcurve, new MEPCurveExtend(mepcurve, curve.GetEndPoint(0), curve.GetEndPoint(1)));
                }
            }

            // Cables and conduits are gathered into the electric caches kept apart from the pipe
            // caches above.
            GetCable("Wire Conduit(Fire)", "Cable Conduit(Fire)");
            
        }

        /// <summary>
        /// One tip text is shown on the shared progress bar for every step of this exporter.
        /// </summary>
        const string strTip = "Exporting the elements for the Fire Protection System...";
        const string strPrograTitle = "Please wait";
        public override void Export()
        {
            try
            {
                // The bar is a single shared instance; its title is set once here, and each step
                // below resets its range to its own element count.
                ExportProgressBar pbar = ExportProgressBar.instanceSingle();
                pbar.Title = strPrograTitle;

                // If Export runs again on the same instance, initialize runs again; the
                // ContainsKey check keeps dicMEPCurves from throwing on pipes that are already
                // cached.
                initialize();

                //Electrical Ingot
                ExportDistribution();             
                //FireHydrant 消火栓
                ExportFireHydrant();
                //FireHose Cabinet
                ExportFireDevices();
                //6.fire protection  防火阀 防火阀电动执行器
                ExportFireProtection();
                //7.fire sprinkler
                ExportFireSprinkler();

                //PipeAndChildren
                ExportFirePipeAndChildren();
                // The two type arguments select the fire-specific exporters that ExportCable uses,
                // in place of the pair the electrical exporter passes.
                ExportCable<GfcFireElectPipeExporter, GfcFireCablePipeExporter>();
                //add the other service pipe
                foreach (MEPCurveExtend extend in setNewExtend)
                {
                    // setNewExtend holds lines created by CollectEquipmentShip in all the device
                    // loops above, so this loop must stay after them, or those lines would never
                    // be written.
                    GfcFireServicePipeExporter exporter = new GfcFireServicePipeExporter();
                    // Written from the stored start and end with its DN, using the host element
                    // only as the source.
                    exporter.Attach(extend.Start, extend.End);
                    exporter.SetDN(extend.DN);
                    exporter.Export(extend.Host);
                }

            }
            catch (Exception)
            {
                // throw without an argument rethrows the original exception with its stack, so a
                // failure in any step skips all later steps.
                throw;
            }
        }
       
        //PipeAndChildren
        private void ExportFirePipeAndChildren()
        {
            //filter
            List<Element> otherEles = curData.FilterElementByNORMERIXType("Others(Fire)");
            // These elements are not looped here; they go straight to the manager together with
            // the pipe caches built in initialize.
            otherEles = otherEles.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
         
            //管道专属元素的处理
            FirePipeHostAndChildrenManager pipeChildrenManager = new FirePipeHostAndChildrenManager(otherEles, setMEPCurves, dicMEPCurves, m_doc);
            // Run works only from what the constructor received: the filtered elements, the two
            // pipe caches and the document.
            pipeChildrenManager.Run();

        }

        //distribute
        public void ExportDistribution()
        {
            // Distribution boxes are the only fire group linked against the electric line caches
            // rather than the pipe caches.
            List<Element> eles = curData.FilterElementByNORMERIXType("Distribution Box(Fire)");
            eles = eles.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar pbar = ExportProgressBar.instanceSingle();
            pbar.SetMin(0);
            pbar.SetMax(eles.Count);
            int n = 0;
            foreach (Element element in eles)
            {
                // The bar advances before the type check, so skipped elements still count towards
                // the maximum.
                pbar.UpdateProgressBar(++n, strTip);
                if (element is FamilyInstance == false)
                {
                    continue;
                }
                EquipmentExtend host = null;
                FamilyInstance instance = element as FamilyInstance;
                // host is filled through ref; its Position is then used as the insertion point for
                // the box.
                EquipConnect.CollectEquipmentShip(instance, setElectricLine, ref dicEletricCurve2Extend, ref host, ref setNewExtend);
                FireDistributionExporter exporter = new FireDistributionExporter();
                exporter.Attach(host.Position);
                exporter.Export(element);

            }


        }

        //2.FireHydrant
        public void ExportFireHydrant()
        {
            // This type key must match, character for character, the key under which the elements
            // were classified.
            List<Element> eles = curData.FilterElementByNORMERIXType("消火栓(消)");
            eles = eles.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar pbar = ExportProgressBar.instanceSingle();
            pbar.SetMin(0);
            pbar.SetMax(eles.Count);
            int n = 0;
            foreach (Element element in eles)
            {
                pbar.UpdateProgressBar(++n, strTip);
                FamilyInstance instance = null;
                if (element is FamilyInstance == false)
                {
                    continue;
                }
                instance = element as FamilyInstance;
                  EquipmentExtend host = null;
                 // Hydrants link against the pipe caches; a line created here ends up in
                 // setNewExtend and is later written as a service pipe by Export.
                 EquipConnect.CollectEquipmentShip(instance, setMEPCurves, ref dicMEPCurves, ref host, ref setNewExtend);

                FireHydrantExporter exporter = new FireHydrantExporter();
                // The hydrant is placed at the host's connection point rather than at its own
                // location.
                exporter.Attach(host.Position);
                exporter.Export(element);

            }


        }

        //3.FireHose Cabinet
        public void ExportFireDevices()
        {
            List<Element> eles = curData.FilterElementByNORMERIXType("Fire Equipment(Fire)");
            eles = eles.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar pbar = ExportProgressBar.instanceSingle();
            pbar.SetMin(0);
            pbar.SetMax(eles.Count);
            int n = 0;
            foreach (Element element in eles)
            {
                pbar.UpdateProgressBar(++n, strTip);
                FamilyInstance instance = null;
                if (element is FamilyInstance == false)
                {
                    continue;
                }
                instance = element as FamilyInstance;
                EquipmentExtend host = null;
                // Same linking as hydrants: fire equipment resolves its host from setMEPCurves and
                // dicMEPCurves.
                EquipConnect.CollectEquipmentShip(instance, setMEPCurves, ref dicMEPCurves, ref host, ref setNewExtend);
                FireDevicesExporter exporter = new FireDevicesExporter();
                exporter.Attach(host.Position);
                exporter.Export(element);

            }


        }
        //4.fire protection
        public void ExportFireProtection()
        {
            List<Element> eles = curData.FilterElementByNORMERIXType("Fire Device(Fire)");
            eles = eles.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar pbar = ExportProgressBar.instanceSingle();
            pbar.SetMin(0);
            pbar.SetMax(eles.Count);
            int n = 0;
            foreach (Element element in eles)
            {
                pbar.UpdateProgressBar(++n, strTip);
                FamilyInstance instance = null;
                if (element is FamilyInstance == false)
                {
                    continue;
                }
                instance = element as FamilyInstance;
                EquipmentExtend host = null;
                // Fire devices also link to pipes, not to the fire cable caches gathered by
                // GetCable.
                EquipConnect.CollectEquipmentShip(instance, setMEPCurves, ref dicMEPCurves, ref host, ref setNewExtend);
                FireProtectionExporter exporter = new FireProtectionExporter();
                exporter.Attach(host.Position);
                exporter.Export(element);

            }


        }
        
        //5.sprinkler
        public void ExportFireSprinkler()
        {
            List<Element> eles = curData.FilterElementByNORMERIXType("Sprinkler(Fire)");
            // Sprinklers pass true to CanExport, like lighting fixtures.
            eles = eles.Where(e => NGFCFloorManager.CanExport(e, true)).ToList();
            // Because sprinklers pass true to CanExport, this list can differ from what the false
            // filter would give for the same elements.
            ExportProgressBar pbar = ExportProgressBar.instanceSingle();
            pbar.SetMin(0);
            pbar.SetMax(eles.Count);
            int n = 0;
            foreach (Element element in eles)
            {
                pbar.UpdateProgressBar(++n, strTip);
                FamilyInstance instance = null;
                if (element is FamilyInstance == false)
                {
                    continue;
                }
                instance = element as FamilyInstance;
                EquipmentExtend host = null;
                // Each sprinkler is attached to a pipe host; any new line it needs is added to
                // setNewExtend.
                EquipConnect.CollectEquipmentShip(instance, setMEPCurves, ref dicMEPCurves, ref host, ref setNewExtend);
                FireSprinklerExporter exporter = new FireSprinklerExporter();
                exporter.Attach(host.Position);
                exporter.Export(element);

            }


        }


    }
}
