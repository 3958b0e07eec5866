using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Revit2GFCControls;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 管线（宿主）与其附件、管件、零星构件的关系处理：附件挂到管线上，管线延伸到管件中心，
    /// 可合并的管线通过管件/附件合并为一段，再由子类Export导出
    /// </summary>
    abstract class HostAndChildrenManager
    {
        public static FamilyInstaceComparer insComparer = new FamilyInstaceComparer();
        //已随宿主（或自建宿主）导出的附件
        protected static HashSet<FamilyInstance> setHostAccessoriesAlready = new HashSet<FamilyInstance>(insComparer);

        protected List<Element> others = null;
        protected HashSet<MEPCurve> setMEPCurves = null;
        protected Dictionary<MEPCurve, MEPCurveExtend> dicMEPCurves = null;
        protected Document m_doc = null;

        protected HashSet<FamilyInstance> setFittings = new HashSet<FamilyInstance>(insComparer);
        protected HashSet<FamilyInstance> setAccessories = new HashSet<FamilyInstance>(insComparer);
        //无宿主管线的附件是否按管件长度自建一段管线
        protected bool selfCreate = true;

        protected Dictionary<string, MEPCurveExtend> dicGuid2MEPCurveExtend = new Dictionary<string, MEPCurveExtend>();
        protected Dictionary<MEPCurveExtend, int> dicExtend2Index = new Dictionary<MEPCurveExtend, int>(MEPCurveExtendComparer.Comparer);
        protected Dictionary<IList<FamilyInstance>, IList<MEPCurve>> dicHostAccessories2Host = new Dictionary<IList<FamilyInstance>, IList<MEPCurve>>();
        protected Dictionary<IList<FamilyInstance>, MEPCurveExtend> dicAccessories2SelfCreate = new Dictionary<IList<FamilyInstance>, MEPCurveExtend>();
        protected Dictionary<Element, MEPCurve> dicOthers2Host = new Dictionary<Element, MEPCurve>(ElementComparer.g_Comparer);

        protected string HandAccessoryTitle = "Processing the pipe accessory...";
        protected string HandleFittingsTitle = "Processing the pipe fitting...";
        protected string ShipFittingTitle = "Building the relationship of the pipe fitting and pipe...";
        protected string ShipAccessoriesTitle = "Building the relationship of the pipe accessory and pipe...";
        protected string ExportAccessoriesTitle = "Exporting the pipe accessory...";
        protected string ExportOthersTitle = "Exporting the other elements of the pipe...";
        protected string ExportHost = "Exporting the pipe...";

        public HostAndChildrenManager(List<Element> othersArgu, HashSet<MEPCurve> mepCurvesArgu, Dictionary<MEPCurve, MEPCurveExtend> dicMepCurvesArgu, Document doc)
        {
            others = othersArgu ?? new List<Element>();
            setMEPCurves = mepCurvesArgu;
            dicMEPCurves = dicMepCurvesArgu;
            m_doc = doc;
        }

        public void Run()
        {
            HandleAccessories();
            HandleOthers();
            ShipFittings();
            CombaineByFittings();
            ShipAccessories();
            foreach (MEPCurveExtend extend in dicMEPCurves.Values)
            {
                if (!dicGuid2MEPCurveExtend.ContainsKey(extend.GUID))
                    dicGuid2MEPCurveExtend.Add(extend.GUID, extend);
            }
            Export();
        }

        protected abstract bool Export();

        /// <summary>
        /// 两段管线能否合并为一段导出
        /// </summary>
        protected virtual bool CanCombaine(Element left, Element right)
        {
            return false;
        }

        /// <summary>
        /// 管线所在的导出段及其导出索引；管线为空或未导出时为null和-1
        /// </summary>
        public void FindParentIndex(MEPCurve curve, ref MEPCurveExtend maxExtend, ref int index)
        {
            if (curve == null || !dicMEPCurves.ContainsKey(curve))
                return;
            maxExtend = dicMEPCurves[curve];
            if (dicExtend2Index.ContainsKey(maxExtend))
                index = dicExtend2Index[maxExtend];
        }

        /// <summary>
        /// 所有管线都处理完后，仍未随宿主导出的管道附件（阀门法兰/管道附件）无宿主导出
        /// </summary>
        public static void ExportPipeAccessoryWithoutHost()
        {
            foreach (FamilyInstance inst in ConnectorContainer.GetPipeHostAccessory())
            {
                if (setHostAccessoriesAlready.Contains(inst))
                    continue;
                if (ConnectorContainer.IsFlange(inst))
                {
                    GfcValveExporter exporter = new GfcValveExporter(null, -1);
                    exporter.Export(inst);
                }
                else
                {
                    GfcPipeAttachmentExporter exporter = new GfcPipeAttachmentExporter();
                    exporter.Attach(null, -1);
                    exporter.Export(inst);
                }
            }
            setHostAccessoriesAlready.Clear();
        }

        //与构件连接器直接相连的其它构件
        protected static List<Element> GetConnectedElements(Element element)
        {
            List<Element> result = new List<Element>();
            ConnectorManager manager = null;
            if (element is FamilyInstance)
            {
                MEPModel model = (element as FamilyInstance).MEPModel;
                if (model != null)
                    manager = model.ConnectorManager;
            }
            else if (element is MEPCurve)
            {
                manager = (element as MEPCurve).ConnectorManager;
            }
            if (manager == null)
                return result;
            foreach (Connector c in manager.Connectors)
            {
                if (!c.IsConnected)
                    continue;
                foreach (Connector other in c.AllRefs)
                {
                    if (other.ConnectorManager == null || other.ConnectorType == ConnectorType.Reference)
                        continue;
                    Element owner = other.ConnectorManager.Owner;
                    if (owner == null || owner.Id.IntegerValue == element.Id.IntegerValue || owner is MEPSystem)
                        continue;
                    result.Add(owner);
                }
            }
            return result;
        }

        /// <summary>
        /// 相连的附件归为一组，组两端直接相连的管线为宿主；无宿主时经管件找到管线，按管件长度自建一段
        /// </summary>
        protected void HandleAccessories()
        {
            ExportProgressBar bar = ExportProgressBar.instanceSingle();
            bar.SetMin(0);
            bar.SetMax(setAccessories.Count);
            bar.SetTipText(HandAccessoryTitle);
            int count = 0;
            HashSet<FamilyInstance> setGrouped = new HashSet<FamilyInstance>(insComparer);
            foreach (FamilyInstance accessory in setAccessories)
            {
                bar.SetPos(++count);
                if (setGrouped.Contains(accessory))
                    continue;
                List<FamilyInstance> group = new List<FamilyInstance>();
                List<MEPCurve> hosts = new List<MEPCurve>();
                Stack<FamilyInstance> stack = new Stack<FamilyInstance>();
                stack.Push(accessory);
                setGrouped.Add(accessory);
                while (stack.Count > 0)
                {
                    FamilyInstance cur = stack.Pop();
                    group.Add(cur);
                    foreach (Element e in GetConnectedElements(cur))
                    {
                        if (e is MEPCurve && setMEPCurves.Contains(e as MEPCurve))
                        {
                            if (!hosts.Contains(e as MEPCurve, MEPCurveComparer.Comparer))
                                hosts.Add(e as MEPCurve);
                        }
                        else if (e is FamilyInstance && setAccessories.Contains(e as FamilyInstance) && !setGrouped.Contains(e as FamilyInstance))
                        {
                            setGrouped.Add(e as FamilyInstance);
                            stack.Push(e as FamilyInstance);
                        }
                    }
                }
                if (hosts.Count > 0)
                {
                    dicHostAccessories2Host.Add(group, hosts);
                    setHostAccessoriesAlready.UnionWith(group);
                    continue;
                }
                if (!selfCreate)
                    continue;
                IList<ConnectUnit> units = new List<ConnectUnit>();
                EquipConnect.SearchInfo(group[0], setMEPCurves, ref units);
                ConnectUnit unit = units.FirstOrDefault(u => u.CanCreatePipe());
                if (unit == null)
                    continue;
                XYZ endPt = null;
                dicAccessories2SelfCreate.Add(group, unit.CreatePipe(ref endPt));
                setHostAccessoriesAlready.UnionWith(group);
            }
        }

        /// <summary>
        /// 零星构件挂到与之相连（或包围盒相交）的管线上；找不到管线的无宿主导出
        /// </summary>
        protected void HandleOthers()
        {
            foreach (Element element in others)
            {
                MEPCurve host = GetConnectedElements(element).OfType<MEPCurve>().FirstOrDefault(c => setMEPCurves.Contains(c));
                if (host == null)
                {
                    BoundingBoxXYZ box = element.get_BoundingBox(null);
                    if (box != null)
                    {
                        BoundingBoxIntersectsFilter filter = new BoundingBoxIntersectsFilter(new Outline(box.Min, box.Max));
                        host = new FilteredElementCollector(m_doc).WherePasses(filter).ToElements()
                            .OfType<MEPCurve>().FirstOrDefault(c => setMEPCurves.Contains(c));
                    }
                }
                if (!dicOthers2Host.ContainsKey(element))
                    dicOthers2Host.Add(element, host);
            }
        }

        /// <summary>
        /// 与管件相连的管线端点延伸到管件的定位点（管件长度计入管线）
        /// </summary>
        protected void ShipFittings()
        {
            ExportProgressBar bar = ExportProgressBar.instanceSingle();
            bar.SetMin(0);
            bar.SetMax(setFittings.Count);
            bar.SetTipText(ShipFittingTitle);
            int count = 0;
            foreach (FamilyInstance fitting in setFittings)
            {
                bar.SetPos(++count);
                LocationPoint lp = fitting.Location as LocationPoint;
                if (lp == null)
                    continue;
                foreach (MEPCurve curve in GetConnectedElements(fitting).OfType<MEPCurve>())
                {
                    if (!dicMEPCurves.ContainsKey(curve))
                        continue;
                    MEPCurveExtend extend = dicMEPCurves[curve];
                    if (extend.Start.DistanceTo(lp.Point) < extend.End.DistanceTo(lp.Point))
                        extend.Start = lp.Point;
                    else
                        extend.End = lp.Point;
                }
            }
        }

        /// <summary>
        /// 只连两段管线的管件（直通、变径）两侧可合并时合并为一段
        /// </summary>
        protected void CombaineByFittings()
        {
            ExportProgressBar bar = ExportProgressBar.instanceSingle();
            bar.SetMin(0);
            bar.SetMax(setFittings.Count);
            bar.SetTipText(HandleFittingsTitle);
            int count = 0;
            foreach (FamilyInstance fitting in setFittings)
            {
                bar.SetPos(++count);
                List<MEPCurve> curves = GetConnectedElements(fitting).OfType<MEPCurve>().Where(c => dicMEPCurves.ContainsKey(c)).ToList();
                if (curves.Count == 2)
                    Combaine(curves[0], curves[1]);
            }
        }

        /// <summary>
        /// 附件两侧的宿主管线可合并时合并为一段，附件挂在合并后的管线上
        /// </summary>
        protected void ShipAccessories()
        {
            ExportProgressBar bar = ExportProgressBar.instanceSingle();
            bar.SetMin(0);
            bar.SetMax(dicHostAccessories2Host.Count);
            bar.SetTipText(ShipAccessoriesTitle);
            int count = 0;
            foreach (KeyValuePair<IList<FamilyInstance>, IList<MEPCurve>> pair in dicHostAccessories2Host)
            {
                bar.SetPos(++count);
                if (pair.Value.Count == 2 && dicMEPCurves.ContainsKey(pair.Value[0]) && dicMEPCurves.ContainsKey(pair.Value[1]))
                    Combaine(pair.Value[0], pair.Value[1]);
            }
        }

        //共线且可合并的两段管线合为一段：取相距最远的两个端点，右侧管线改用左侧的导出段
        private void Combaine(MEPCurve left, MEPCurve right)
        {
            MEPCurveExtend extendLeft = dicMEPCurves[left];
            MEPCurveExtend extendRight = dicMEPCurves[right];
            if (extendLeft == extendRight || !CanCombaine(left, right))
                return;
            XYZ dirLeft = extendLeft.End - extendLeft.Start;
            XYZ dirRight = extendRight.End - extendRight.Start;
            if (dirLeft.GetLength() < 1e-6 || dirRight.GetLength() < 1e-6 || dirLeft.Normalize().CrossProduct(dirRight.Normalize()).GetLength() > 1e-6)
                return;
            XYZ[] points = { extendLeft.Start, extendLeft.End, extendRight.Start, extendRight.End };
            XYZ start = points[0], end = points[1];
            for (int i = 0; i < points.Length; ++i)
            {
                for (int j = i + 1; j < points.Length; ++j)
                {
                    if (points[i].DistanceTo(points[j]) > start.DistanceTo(end))
                    {
                        start = points[i];
                        end = points[j];
                    }
                }
            }
            extendLeft.Start = start;
            extendLeft.End = end;
            foreach (MEPCurve curve in dicMEPCurves.Keys.ToList())
            {
                if (dicMEPCurves[curve] == extendRight)
                    dicMEPCurves[curve] = extendLeft;
            }
        }
    }
}
