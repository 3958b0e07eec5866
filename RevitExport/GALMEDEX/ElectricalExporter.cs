/*
 * Exports the electrical part of the model by running one pass per device category and then the
 * cable and conduit export inherited from CableLineExporter. Export calls initialize first, then
 * the lighting, switch/socket, distribution board, equipment and "other" passes, and only after
 * those the generic ExportCable call. Each pass fetches elements of one category type, keeps those
 * that NGFCFloorManager.CanExport accepts and drives the shared progress bar. All passes except
 * the last hand each FamilyInstance to EquipConnect.CollectEquipmentShip together with the
 * inherited collections, which are passed by ref. Each element is then handed to a per-category
 * Gfc exporter.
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
    class ElectricalExporter : CableLineExporter
    {
        public ElectricalExporter(RevitData RevitData)
            : base(RevitData)
        {

        }

        /// <summary>
        /// Passes the two conduit category type names to the inherited GetCable; Export calls this
        /// before any pass runs.
        /// </summary>
        protected override void initialize()
        {
            //cable curve and filter
            GetCable("Wire Conduit(Elec)", "Cable Conduit(Elec)");  
        }

        /// <summary>
        /// Progress message shown for every element in every pass; the title below is set once on
        /// the shared progress bar.
        /// </summary>
        const string strTip = "Exporting the elements for the Electrical System...";
        const string strPrograTitle = "Please wait";
        public override void Export()
        {
            try
            {
                ExportProgressBar pbar = ExportProgressBar.instanceSingle();
                pbar.Title = strPrograTitle;
             
                // Runs after the title is set and before the device passes, so the cable setup
                // from GetCable is in place when they start.
                initialize();

                //Lighting device
                ExportLightingDevice();
                //Switch device
                ExportSwitchDevice();
                //Electrical distribution board
                ExportDistribution();
                //Electrical equipment
                ExportElectricalEquipment();
                //Electrical Other Ents
                ExportElectricalOtherEnts(); 

                //cable and Pipe export
                ExportCable<GfcElectricityPipeExporter, GfcCablePipeExporter>();
                
            }
            catch (Exception)
            {
                throw;
            }
        }
        //1.lighting device
        private void ExportLightingDevice()
        {
            // This is the only pass that calls CanExport with true; the other four pass false.
            List<Element> eles = curData.FilterElementByNORMERIXType("Lighting Fixture(Elec)");
            eles = eles.Where(e => NGFCFloorManager.CanExport(e, true)).ToList();
            ExportProgressBar pbar = ExportProgressBar.instanceSingle();
            pbar.SetMin(0);
            pbar.SetMax(eles.Count);
            int n = 0;
            foreach (Element element in eles)
            {
                // The counter advances before the type check, so skipped elements still move the
                // bar. With 3 elements it shows 1, 2, 3 of a maximum of 3.
                pbar.UpdateProgressBar(++n, strTip);
                if (element is FamilyInstance == false)
                {
                    continue;
                }
                EquipmentExtend host = null;
                FamilyInstance instance = element as FamilyInstance;
                // host is null before this call and is filled through its ref argument. The ref
                // arguments setElectricLine, dicEletricCurve2Extend and setNewExtend are state
                // shared with the other passes.
                EquipConnect.CollectEquipmentShip(instance, setElectricLine, ref dicEletricCurve2Extend, ref host, ref setNewExtend);
                GfcLightingDevExporter exporter = new GfcLightingDevExporter();
                // Attach receives the host position before Export, so the position is set when the
                // element is written.
                exporter.Attach(host.Position);
                exporter.Export(element);
            }

        }
        //2.electrical switch socket device
        private void ExportSwitchDevice()
        {
            List<Element> eles = curData.FilterElementByNORMERIXType("Switch_Socket(Elec)");
            eles = eles.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar pbar = ExportProgressBar.instanceSingle();
            pbar.SetMin(0);
            pbar.SetMax(eles.Count);
            int n = 0;
            foreach (Element element in eles)
            {
                 pbar.UpdateProgressBar(++n, strTip);
                if (element is FamilyInstance == false)
                {
                    continue;
                }
                EquipmentExtend host = null;
                FamilyInstance instance = element as FamilyInstance;
                // Collects connections for the switch or socket the same way as the lighting pass,
                // using the same shared collections.
                EquipConnect.CollectEquipmentShip(instance, setElectricLine, ref dicEletricCurve2Extend, ref host, ref setNewExtend);
                GfcSwitchDevExporter exporter = new GfcSwitchDevExporter();
                exporter.Attach(host.Position);
                exporter.Export(element);

            }

        }
        //3.Electrical distribution board (the breaker)
        public void ExportDistribution()
        {
            List<Element> eles = curData.FilterElementByNORMERIXType("Distribution Box(Elec)");
            eles = eles.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar pbar = ExportProgressBar.instanceSingle();
            pbar.SetMin(0);
            pbar.SetMax(eles.Count);
            int n = 0;
            foreach (Element element in eles)
            {
                pbar.UpdateProgressBar(++n, strTip);
                if (element is FamilyInstance == false)
                {
                    continue;
                }
                EquipmentExtend host = null;
                FamilyInstance instance = element as FamilyInstance;
                // Distribution boards go through the same connection collection and position
                // attach as lighting and switches.
                EquipConnect.CollectEquipmentShip(instance, setElectricLine, ref dicEletricCurve2Extend, ref host, ref setNewExtend);
                GfcDistributionExporter exporter = new GfcDistributionExporter();
                exporter.Attach(host.Position);
                exporter.Export(element);

            }


        }

        //4.Electrical equipment
        public void ExportElectricalEquipment()
        {
            List<Element> eles = curData.FilterElementByNORMERIXType("Electrical Equipment(Elec)");
            eles = eles.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar pbar = ExportProgressBar.instanceSingle();
            pbar.SetMin(0);
            pbar.SetMax(eles.Count);
            int n = 0;
            foreach (Element element in eles)
            {
                pbar.UpdateProgressBar(++n, strTip);
                if (element is FamilyInstance == false)
                {
                    continue;
                }
                EquipmentExtend host = null;
                FamilyInstance instance = element as FamilyInstance;
                EquipConnect.CollectEquipmentShip(instance, setElectricLine, ref dicEletricCurve2Extend, ref host, ref setNewExtend);
                // Unlike the three passes above, no Attach call is made with host.Position before
                // Export.
                GfcElectricalEquipmentExporter exporter = new GfcElectricalEquipmentExporter();
                exporter.Export(element);

            }


        }
        
        //5.Electrical Others Ents
        public void ExportElectricalOtherEnts()
        {
            List<Element> eles = curData.FilterElementByNORMERIXType("Others(Elec)");
            eles = eles.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
            ExportProgressBar pbar = ExportProgressBar.instanceSingle();
            pbar.SetMin(0);
            pbar.SetMax(eles.Count);
            int n = 0;
            foreach (Element element in eles)
            {
                // There is no FamilyInstance check or connection collection here, so every element
                // left after the CanExport filter is exported.
                pbar.UpdateProgressBar(++n, strTip);
                
                GfcElectricalOtherEntsExporter exporter = new GfcElectricalOtherEntsExporter();
                exporter.Export(element);

            }


        }
       



    }


}
