/*
 * Groups the exported beam elements into BeamUnits, each one a continuous beam made of its spans.
 * The constructor gathers beams for five export type names and records each element's beam type.
 * Init must be called next: each beam with span number 0 starts a chain, which SearchSpan extends
 * to touching, nearly parallel straight beams whose span number is one higher. Every beam left
 * over becomes a single-span unit. The setAlreadySearch set, shared by Init and SearchSpan, keeps
 * a beam from joining two chains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using R2GCommon;
using Revit2GFCModel;

namespace RevitExport.GARTADOR
{
    class BeamManager
    {
        private const string KJL = "框架梁"; //框架梁类型名
        private const string WMKJL = "屋面框架梁"; //屋面框架梁类型名
        private const string KZL = "框支梁"; //框支梁类型名
        private const string FKJL = "非框架梁"; //非框架梁类型名
        private const string JZL = "井字梁";
        private ModelExporter modelExpoter=null;
        private RevitGFCModel model = null;
        public IList<BeamUnit> Units
        {
            get { return units; }
        }
        private IList<BeamUnit> units = new List<BeamUnit>();
        //所有的梁
        private List<Element> beams = new List<Element>();
        private IList<ElementId> beamIds = new List<ElementId>();
        /// <summary>
        /// Static fields are initialised before any instance exists, so these sets and the
        /// dictionary already have the comparer at construction.
        /// </summary>
        private HashSet<Element> setAlreadySearch = new HashSet<Element>(comparer);
        private static RevitExport.GALMEDEX.ElementComparer comparer = new RevitExport.GALMEDEX.ElementComparer();

        private Dictionary<Element, GLDModel.GModel.BeamType> dicBeam2Type = new Dictionary<Element, GLDModel.GModel.BeamType>(comparer);
        public BeamManager(ModelExporter expoter,RevitGFCModel model)
        {
            modelExpoter = expoter;
            this.model = model;
            AddBeams(KJL, GLDModel.GModel.BeamType.KJL);
            AddBeams(WMKJL, GLDModel.GModel.BeamType.WMKJL);
            AddBeams(KZL, GLDModel.GModel.BeamType.KZL);
            AddBeams(FKJL, GLDModel.GModel.BeamType.FKJL);
            AddBeams(JZL, GLDModel.GModel.BeamType.JZL);
            foreach (Element beam in beams)
            {
                beamIds.Add(beam.Id);
            }
        }

        /// <summary>
        /// An element listed under two names keeps the first type, but AddRange still adds it to
        /// beams again. So beams and beamIds can hold duplicates, which the comparer-based set in
        /// Init removes.
        /// </summary>
        private void AddBeams(string name, GLDModel.GModel.BeamType type)
        {
            IList<Element> list = model.exportData.GetElementByExportType(name);
            foreach (Element elem in list)
            {
                if (!dicBeam2Type.ContainsKey(elem))
                {
                    dicBeam2Type.Add(elem, type);
                }
            }
            beams.AddRange(list);
        }

        #region 存放带有[SpanNO]参数的梁
        public void Init()
        {
            IEnumerable<Element> spanZeros = from e in beams
                                             where BeamUtil.ReadSpanNo(e) == 0
                                             select e;
            setSpanZero.UnionWith(spanZeros);
            foreach (var spanZero in setSpanZero)
            {
               //从第一跨往右找直到此梁搜索完毕
                if (!setAlreadySearch.Contains(spanZero))
                {
                    HashSet<Element> setbeam = new HashSet<Element>(comparer);
                    SearchSpan(spanZero, ref setbeam);
                    setAlreadySearch.UnionWith(setbeam);
                    // setbeam always holds at least the starting beam, because SearchSpan adds it
                    // first, so each start not already searched produces a unit.
                    if (setbeam.Count >= 1)
                    {
                        BeamUnit unit = new BeamUnit();
                        unit.SpanElements.AddRange(setbeam);
                        unit.Sort();
                        // Every beam got a type in the constructor, so this lookup finds the first
                        // span after sorting.
                        unit.BeamType = dicBeam2Type[unit.GetFirstSpan()];
                        Units.Add(unit);
                    }
                    
                }               
            }
            //其他单跨梁（没有[SpanNO]）
            {
                HashSet<Element> set = new HashSet<Element>(comparer);
                foreach (Element e in beams)
                {
                    set.Add(e);
                }
                set.ExceptWith(setAlreadySearch);
                foreach (Element e in set)
                {
                    BeamUnit unit = new BeamUnit();
                    unit.SpanElements.Add(e);
                    unit.Sort();
                    unit.BeamType = dicBeam2Type[unit.GetFirstSpan()];
                    Units.Add(unit);
                }
            }
        }

       
        //不再判断是否有[SpanNO]参数
        HashSet<Element> setSpanZero = new HashSet<Element>(comparer);
       
        /// <summary>
        /// 搜索一个单跨梁，，与右边的跨的方向一致并且共点的梁归为一个区间
        /// </summary>
        /// <param name="beam">单跨梁</param>
        /// <param name="setSpan">与右边的跨的方向一致并且共点的梁</param>
        public void SearchSpan(Element beam, ref HashSet<Element> setSpan)
        {
            // An arc beam joins the set but ends the chain, and only candidates whose curve is
            // exactly a Line are followed.
            setSpan.Add(beam);
            Curve div = (beam.Location as LocationCurve).Curve;
            if (div is Arc)
                return;
            Document doc = beam.Document;
            BoundingBoxXYZ bd = beam.get_BoundingBox(null);
            Outline ld = new Outline(bd.Min, bd.Max);
            // Candidates come only from beamIds, and their bounding boxes must meet this beam's
            // box with a 0.1 tolerance in Revit internal units.
            BoundingBoxIntersectsFilter bfilter = new BoundingBoxIntersectsFilter(ld, 0.1);
            FilteredElementCollector col = new FilteredElementCollector(doc, beamIds);
            col = col.WherePasses(bfilter).WhereElementIsCurveDriven();
            int nCurSpanNo= BeamUtil.ReadSpanNo(beam);
            foreach (Element ele in col)
            {
                if (ele.Id.IntegerValue == beam.Id.IntegerValue)
                    continue;
                if (setAlreadySearch.Contains(ele))
                {
                    continue;
                }
                Curve c = (ele.Location as LocationCurve).Curve;
                if (c.GetType() != typeof(Line))
                    continue;
                XYZ rightDir = (c as Line).Direction;
                //跨索引应该相差一个1
                if ((div as Line).Direction.AngleTo(rightDir) < (5.0 / 180 * Math.PI) &&
                    BeamUtil.ReadSpanNo(ele) - nCurSpanNo == 1)
                {
                    // Marking the beam before recursing keeps the deeper search from revisiting
                    // it. If two candidates match, both join the same set.
                    setAlreadySearch.Add(ele);
                    setSpan.Add(ele);

                    SearchSpan(ele, ref setSpan);
                }
            }
        }
        #endregion
    }
}
