/*
 * Links ducts, duct accessories and air terminals to host ducts and exports them, reporting
 * progress on the shared progress bar. The constructor fills the accessory and fitting sets and
 * the stage titles, and CanCombaine tells the base class which ducts count as one run. Export
 * writes the host ducts first, storing each one's index in dicExtend2Index. It then writes
 * accessories grouped with hosts, and finally selected accessories that were left without a host.
 * HandleTerminals runs SearchDuctHost on every terminal to fill dicTerminal2Duct, then writes
 * terminals with or without a parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Revit2GFCControls;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;

namespace RevitExport.GALMEDEX
{
    class HVACDuctHostAndChildrenManager : HostAndChildrenManager
    {
        /// <summary>
        /// setTerminals holds the terminals to process, setTerrminalsNoHost collects those
        /// SearchDuctHost could not link, and dicTerminal2Duct maps a terminal to its duct; all
        /// three compare instances with the base insComparer.
        /// </summary>
        private HashSet<FamilyInstance> setTerminals = new HashSet<FamilyInstance>(HostAndChildrenManager.insComparer);
        private HashSet<FamilyInstance> setTerrminalsNoHost = new HashSet<FamilyInstance>(HostAndChildrenManager.insComparer);
        private Dictionary<FamilyInstance, MEPCurve> dicTerminal2Duct = new Dictionary<FamilyInstance, MEPCurve>(HostAndChildrenManager.insComparer);

        /// <summary>
        /// Passes null where the pipe managers pass their list of other elements.
        /// </summary>
        public HVACDuctHostAndChildrenManager(HashSet<MEPCurve> mepCurvesArgu, Dictionary<MEPCurve, MEPCurveExtend> dicMepCurvesArgu, Document doc
        ):base(null, mepCurvesArgu, dicMepCurvesArgu, doc)
        {
            // Duct accessories are added to whatever set the base already holds, while the duct
            // fittings replace the base fitting set outright.
            setAccessories.UnionWith(ConnectorContainer.GetDuctAccessory());
            setFittings = ConnectorContainer.GetDuctFittings();

            HandAccessoryTitle = "Processing the duct accessory...";
            HandleFittingsTitle = "Processing the duct fitting...";
            ShipFittingTitle = "Building the relationship of the duct fitting and duct...";
            ShipAccessoriesTitle = "Building the relationship of the duct accessory and duct...";
            ExportAccessoriesTitle = "Exporting the duct accessory...";
            ExportHost = "Exporting the duct...";
            selfCreate = false;
        }

        protected override bool CanCombaine(Element left, Element right)
        {
            if (left == null || right == null) return false;
            if (!(left is Duct) || !(right is Duct)) return false;
            Duct ductLeft = left as Duct;
            Duct ductRight = right as Duct;

            
            // Two ducts merge only if the type name, the material parameter read by name, and the
            // height, width and diameter display strings all match; null or non-duct arguments
            // never merge.
            bool nameEquals = ductLeft.Name.Equals(ductRight.Name);
            bool materialEquals = RevitPublicFun.GetParameterValueByName(left,"材质").Equals(RevitPublicFun.GetParameterValueByName(right, "材质"));
            bool heightEquals = RevitPublicFun.OutputPara(ductLeft.get_Parameter(BuiltInParameter.RBS_CURVE_HEIGHT_PARAM)).Equals(RevitPublicFun.OutputPara(ductRight.get_Parameter(BuiltInParameter.RBS_CURVE_HEIGHT_PARAM)));
            bool weitghtEquals = RevitPublicFun.OutputPara(ductLeft.get_Parameter(BuiltInParameter.RBS_CURVE_WIDTH_PARAM)).Equals(RevitPublicFun.OutputPara(ductRight.get_Parameter(BuiltInParameter.RBS_CURVE_WIDTH_PARAM)));
            bool diameterEquals = RevitPublicFun.OutputPara(ductLeft.get_Parameter(BuiltInParameter.RBS_CURVE_DIAMETER_PARAM)).Equals(RevitPublicFun.OutputPara(ductRight.get_Parameter(BuiltInParameter.RBS_CURVE_DIAMETER_PARAM)));

            if (materialEquals && nameEquals && heightEquals && weitghtEquals && diameterEquals) return true;
            return false;
        }

        protected override bool Export()
        {
            ExportProgressBar bar = ExportProgressBar.instanceSingle();
            bar.SetMin(0);
            bar.SetMax(dicGuid2MEPCurveExtend.Count);
            bar.SetTipText(ExportHost);
            int count = 0;
            // Each merged duct run is written once from its start and end points; Dictionary.Add
            // throws if the same MEPCurveExtend arrives twice.
            foreach (KeyValuePair<string, MEPCurveExtend> pair in dicGuid2MEPCurveExtend)
            {
                bar.SetPos(++count);
                GfcVentilationPipeExporter exporter = new GfcVentilationPipeExporter(pair.Value.Start, pair.Value.End);
                exporter.Export(pair.Value.Host);
                dicExtend2Index.Add(pair.Value, exporter.GetEdoIndex());
            }

            bar.SetMin(0);
            bar.SetMax(dicHostAccessories2Host.Count);
            bar.SetTipText(ExportAccessoriesTitle);
            count = 0;
            foreach (KeyValuePair<IList<FamilyInstance>, IList<MEPCurve>> pair in dicHostAccessories2Host)
            {
                bar.SetPos(++count);
                //find parent index
                MEPCurveExtend maxExtend = null;
                int relationPointIndex = -1;
                // The parent is looked up from the group's first duct only, so each group must
                // hold at least one duct, and later ducts in the group do not affect the relation
                // point.
                FindParentIndex(pair.Value[0], ref maxExtend, ref relationPointIndex);
                foreach (FamilyInstance instace in pair.Key)
                {
                    // Only members found in setAccessories are written; other family instances in
                    // the group are skipped.
                    if (setAccessories.Contains(instace))
                    {
                        GfcVentilationPartsExporter exporter = new GfcVentilationPartsExporter(maxExtend, relationPointIndex);
                        exporter.Export(instace);
                    }
                }
            }
            bar.SetMin(0);
            bar.SetMax(ConnectorContainer.GetDuctAccessory().Count);
            bar.SetTipText("Exporting the duct accessory without duct...");
            count = 0;
            // This last stage takes the duct accessories that are also in the current selection,
            // skips those already exported with a host, and writes the rest with no parent (null
            // and -1).
            HashSet<FamilyInstance> setHostAccessories = ConnectorContainer.GetDuctAccessory();
            HashSet<FamilyInstance> setInst = new HashSet<FamilyInstance>(FamilyInstaceComparer.Comparer);
            foreach (Element ele in GfcExporter.CurData.SelectElement)
            {
                if (ele is FamilyInstance)
                {
                    setInst.Add(ele as FamilyInstance);
                }
            }
            // IntersectWith narrows the returned set in place to the selected family instances,
            // matched with FamilyInstaceComparer.
            setHostAccessories.IntersectWith(setInst);
            foreach (FamilyInstance inst in setHostAccessories)
            {
                if (setHostAccessoriesAlready.Contains(inst))
                {
                    continue;
                }
                if (setAccessories.Contains(inst))
                {
                    GfcVentilationPartsExporter exporter = new GfcVentilationPartsExporter(null, -1);
                    exporter.Export(inst);
                }
            }

            return true;
        }

        /// <summary>
        /// The search loop must finish before the export loop, because the export loop reads
        /// dicTerminal2Duct as filled by SearchDuctHost; terminals that found no host are written
        /// last with no parent.
        /// </summary>
        protected bool HandleTerminals()
        {
            ExportProgressBar bar = ExportProgressBar.instanceSingle();
            bar.SetMin(0);
            bar.SetMax(setTerminals.Count);
            bar.SetTipText("Building the relationship of the air grille and duct...");
            int count = 0;
            foreach (FamilyInstance terminal in setTerminals)
            {
                bar.SetPos(++count);
                if(!SearchDuctHost(terminal))
                    setTerrminalsNoHost.Add(terminal);
            }
            bar.SetMin(0);
            bar.SetMax(dicTerminal2Duct.Count);
            bar.SetTipText("Exporting the air grille...");
            count = 0;
            foreach (KeyValuePair<FamilyInstance, MEPCurve> pair in dicTerminal2Duct)
            {
                bar.SetPos(++count);
                MEPCurveExtend maxExtend = null;
                int index = -1;
                FindParentIndex(pair.Value, ref maxExtend, ref index);
                GfcVentilationPartsExporter exporter = new GfcVentilationPartsExporter(maxExtend, index);
                exporter.Export(pair.Key);
            }
            foreach (FamilyInstance terminal in setTerrminalsNoHost)
            {
                GfcVentilationPartsExporter exporter = new GfcVentilationPartsExporter(null, -1);
                exporter.Export(terminal);
            }
            return true;
        }

        protected bool SearchDuctHost(Element terminal)
        {
            // An element that is not a family instance counts as found, so it never enters the
            // no-host set and is not written by HandleTerminals.
            if (!(terminal is FamilyInstance)) return true;
            FamilyInstance terminalInst = terminal as FamilyInstance;
            bool find = false;
            //1.find by connector
            if (terminalInst.MEPModel != null && terminalInst.MEPModel.ConnectorManager != null)
            {
                MEPModel model = terminalInst.MEPModel;
                // First pass follows connections: any connected connector whose partner belongs to
                // a duct in setMEPCurves sets the host. The break leaves only the inner loop, so
                // later connectors can overwrite the entry and the last match wins.
                foreach (Connector c in model.ConnectorManager.Connectors)
                {
                    if (c.IsConnected)
                    {
                        foreach (Connector temp in c.AllRefs)
                        {
                            if (temp.ConnectorManager.Owner is MEPCurve)
                            {
                                MEPCurve curve = temp.ConnectorManager.Owner as MEPCurve;
                                if (setMEPCurves.Contains(curve))
                                {
                                    if (dicTerminal2Duct.ContainsKey(terminalInst)) dicTerminal2Duct[terminalInst] = curve;
                                    else dicTerminal2Duct.Add(terminalInst, curve);
                                    find = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (find) return true;
            //2.find in all element
            BoundingBoxXYZ box = terminal.get_BoundingBox(null);
            Outline ou = new Outline(box.Min, box.Max);
            BoundingBoxIntersectsFilter filter = new BoundingBoxIntersectsFilter(ou);
            FilteredElementCollector collector = new FilteredElementCollector(m_doc);
            IList<Element> foundElements = collector.WherePasses(filter).ToElements();
            IList<MEPCurve> mep = new List<MEPCurve>();
            foreach (Element ele in foundElements)
            {
                if (ele is MEPCurve && setMEPCurves.Contains(ele as MEPCurve))
                {
                    // A duct found this way is recorded in dicTerminal2Duct, so the terminal is
                    // written as linked to it.
                    mep.Add(ele as MEPCurve);
                    if (dicTerminal2Duct.ContainsKey(terminalInst)) dicTerminal2Duct[terminalInst] = ele as MEPCurve;
                    else dicTerminal2Duct.Add(terminalInst, ele as MEPCurve);
                    find = true;
                    break;
                }
            }
            if (find) return true;
            return false;
        }
    }
}
