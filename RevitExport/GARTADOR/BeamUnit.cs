/*
 * Groups beam elements that form one continuous unit, orders them by span number and splits the
 * unit into spans at the columns and walls its plan axis passes through. Sort must run before
 * ObtainSpanInfo, because Sort sets the Left and Right points that every projection measures from.
 * ObtainSpanInfo takes support ranges from FindSupportRanges, drops overlapping ones, picks the
 * start and end supports and assigns each beam to every span its projection overlaps.
 * BeamRebarObtain reads the through bars from the first span and fills each span's bars, falling
 * back to those through bars.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GLDModel.GModel;
using R2GCommon;

namespace RevitExport.GARTADOR
{
    /// <summary>
    /// 支座（柱或墙）：Position 为支座中心在梁轴线上的点，Width 为支座沿梁方向的宽度（英尺）
    /// </summary>
    public class SupportInfo
    {
        public XYZ Position { get; set; }

        public double Width { get; set; }
    }

    /// <summary>
    /// 一跨：Code 为跨号，Left/Right 为两端支座（无支座为 null），SetBeams 为落在本跨的梁
    /// </summary>
    public class SpanInfo
    {
        public int Code { get; set; }

        public SupportInfo Left { get; set; }

        public SupportInfo Right { get; set; }

        public HashSet<Element> SetBeams { get; } = new HashSet<Element>();
    }

    /// <summary>
    /// 梁单元：按跨号相连的一组梁。Left/Right 为单元两端点。
    /// </summary>
    public class BeamUnit
    {
        /// <summary>
        /// Tolerance in Revit's internal feet, used both for zero-length checks and for overlap
        /// tests.
        /// </summary>
        private const double Tolerance = 0.01;

        public List<Element> SpanElements { get; } = new List<Element>();

        public BeamType BeamType { get; set; }

        public XYZ Left { get; private set; }

        public XYZ Right { get; private set; }

        public Element GetFirstSpan()
        {
            // Indexes the list directly, so it throws if no span has been added yet.
            return SpanElements[0];
        }

        /// <summary>
        /// 按跨号排序；单元的两端取首跨、末跨上远离相邻跨的端点
        /// </summary>
        public void Sort()
        {
            // Elements are reordered by the span number read from each beam; the list is refilled
            // in place because SpanElements has no setter.
            List<Element> sorted = SpanElements.OrderBy(e => BeamUtil.ReadSpanNo(e)).ToList();
            SpanElements.Clear();
            SpanElements.AddRange(sorted);
            Curve first = GetCurve(SpanElements[0]);
            Curve last = GetCurve(SpanElements[SpanElements.Count - 1]);
            // A single span takes its own curve ends in their stored order.
            if (SpanElements.Count == 1)
            {
                Left = first.GetEndPoint(0);
                Right = first.GetEndPoint(1);
                return;
            }
            // With two or more spans, each end is the endpoint of the outer span lying farther
            // from the midpoint of its inner neighbour.
            Left = FarEnd(first, GetCurve(SpanElements[1]));
            Right = FarEnd(last, GetCurve(SpanElements[SpanElements.Count - 2]));
        }

        /// <summary>
        /// 按支座分跨。第 0 项是单元起点支座（没有梁），之后每跨一项，跨号从 1 起。
        /// 与梁轴线相交的柱、墙是支座；落在单元两端的支座作为首、末跨的端支座，
        /// 其余支座把单元分成多跨。
        /// </summary>
        public IList<SpanInfo> ObtainSpanInfo()
        {
            // The unit axis is taken in plan only; Z is dropped here and restored by interpolation
            // when supports are positioned.
            XYZ dir = new XYZ(Right.X - Left.X, Right.Y - Left.Y, 0);
            double length = Math.Sqrt(dir.DotProduct(dir));
            List<KeyValuePair<double, SupportInfo>> supports = new List<KeyValuePair<double, SupportInfo>>();
            // A unit whose ends coincide in plan gets no supports, and its spans below still cover
            // 0 to length.
            if (length > Tolerance)
            {
                dir = dir.Normalize();
                // lastEnd is the far end of the last accepted range; since ranges arrive sorted by
                // start, a range starting before it overlaps an accepted support.
                double lastEnd = double.MinValue;
                foreach (KeyValuePair<double, double> range in FindSupportRanges(dir, length))
                {
                    // 重叠的支座（如柱与墙相交）只取第一个
                    if (range.Key < lastEnd)
                        continue;
                    lastEnd = range.Value;
                    // t is the support centre along the axis from Left; e.g. range 9.5 to 10.5
                    // gives t = 10 and width 1.
                    double t = (range.Key + range.Value) / 2;
                    SupportInfo support = new SupportInfo();
                    support.Width = range.Value - range.Key;
                    // Height follows the straight line from Left.Z to Right.Z in proportion
                    // t/length.
                    support.Position = new XYZ(Left.X + dir.X * t, Left.Y + dir.Y * t, Left.Z + (Right.Z - Left.Z) * t / length);
                    supports.Add(new KeyValuePair<double, SupportInfo>(t, support));
                }
            }

            // 分跨点：单元起点、中间支座、单元终点
            List<KeyValuePair<double, SupportInfo>> points = new List<KeyValuePair<double, SupportInfo>>();
            // Index 0 marks the unit start; its support stays null unless one reaches within
            // Tolerance of t = 0.
            points.Add(new KeyValuePair<double, SupportInfo>(0, null));
            foreach (KeyValuePair<double, SupportInfo> s in supports)
            {
                // For a unit 20 long with supports spanning -0.5..0.5, 9.5..10.5 and 19.5..20.5,
                // the first becomes the start support, the second is added as an inner split
                // point, and the third is skipped here and picked as rightEnd below.
                if (s.Key - s.Value.Width / 2 <= Tolerance)
                    points[0] = new KeyValuePair<double, SupportInfo>(0, s.Value);
                else if (s.Key + s.Value.Width / 2 >= length - Tolerance)
                    continue;
                else
                    points.Add(s);
            }
            // The end support must reach the far end without also reaching the start, so a single
            // support covering the whole unit is not used at both ends.
            SupportInfo rightEnd = supports.Where(s => s.Key + s.Value.Width / 2 >= length - Tolerance && s.Key - s.Value.Width / 2 > Tolerance)
                .Select(s => s.Value).FirstOrDefault();
            points.Add(new KeyValuePair<double, SupportInfo>(length, rightEnd));

            List<SpanInfo> infos = new List<SpanInfo>();
            // Entry 0 carries only the start support on its Right and never any beams.
            SpanInfo startSupport = new SpanInfo();
            startSupport.Code = 0;
            startSupport.Right = points[0].Value;
            infos.Add(startSupport);
            for (int i = 0; i < points.Count - 1; i++)
            {
                SpanInfo info = new SpanInfo();
                info.Code = i + 1;
                info.Left = points[i].Value;
                info.Right = points[i + 1].Value;
                foreach (Element beam in SpanElements)
                {
                    double a = Project(GetCurve(beam).GetEndPoint(0), dir, length);
                    double b = Project(GetCurve(beam).GetEndPoint(1), dir, length);
                    // Overlap of the beam's projected interval with the span interval: a beam
                    // projecting to 0..12 shares 2 with span 10..20 and joins it, while one
                    // projecting to 0..10 shares 0 and does not; one beam can join several spans.
                    if (Math.Min(Math.Max(a, b), points[i + 1].Key) - Math.Max(Math.Min(a, b), points[i].Key) > Tolerance)
                        info.SetBeams.Add(beam);
                }
                infos.Add(info);
            }
            return infos;
        }

        /// <summary>
        /// 与各跨梁包围盒相交、且被梁轴线穿过的柱和墙，返回其沿梁方向的范围（自 Left 起，英尺），按起点排序
        /// </summary>
        private List<KeyValuePair<double, double>> FindSupportRanges(XYZ dir, double length)
        {
            Document doc = GetFirstSpan().Document;
            // Ids already seen are skipped, because neighbouring beams' boxes can find the same
            // column or wall.
            HashSet<int> found = new HashSet<int>();
            List<KeyValuePair<double, double>> ranges = new List<KeyValuePair<double, double>>();
            // normal is dir turned 90 degrees in plan and measures the offset to either side of
            // the axis.
            XYZ normal = new XYZ(-dir.Y, dir.X, 0);
            foreach (Element beam in SpanElements)
            {
                BoundingBoxXYZ bd = beam.get_BoundingBox(null);
                foreach (BuiltInCategory category in new BuiltInCategory[] { BuiltInCategory.OST_StructuralColumns, BuiltInCategory.OST_Walls })
                {
                    FilteredElementCollector col = new FilteredElementCollector(doc);
                    // Candidates are structural column and wall instances whose bounding box meets
                    // the beam's box within 0.1 feet.
                    col.OfCategory(category).WhereElementIsNotElementType().WherePasses(new BoundingBoxIntersectsFilter(new Outline(bd.Min, bd.Max), 0.1));
                    foreach (Element support in col)
                    {
                        if (!found.Add(support.Id.IntegerValue))
                            continue;
                        BoundingBoxXYZ box = support.get_BoundingBox(null);
                        double tMin = double.MaxValue, tMax = double.MinValue, nMin = double.MaxValue, nMax = double.MinValue;
                        // The four plan corners of the support's box are projected onto the axis
                        // and its normal; only X and Y take part.
                        foreach (XYZ corner in new XYZ[] { box.Min, new XYZ(box.Min.X, box.Max.Y, 0), new XYZ(box.Max.X, box.Min.Y, 0), box.Max })
                        {
                            XYZ v = new XYZ(corner.X - Left.X, corner.Y - Left.Y, 0);
                            tMin = Math.Min(tMin, v.DotProduct(dir));
                            tMax = Math.Max(tMax, v.DotProduct(dir));
                            nMin = Math.Min(nMin, v.DotProduct(normal));
                            nMax = Math.Max(nMax, v.DotProduct(normal));
                        }
                        // 梁轴线须穿过支座，且支座与单元沿梁方向有重叠
                        if (nMin > Tolerance || nMax < -Tolerance || tMax < -Tolerance || tMin > length + Tolerance)
                            continue;
                        ranges.Add(new KeyValuePair<double, double>(tMin, tMax));
                    }
                }
            }
            // Sorting by start position is what lets ObtainSpanInfo drop overlaps with a single
            // lastEnd check.
            return ranges.OrderBy(r => r.Key).ToList();
        }

        private double Project(XYZ point, XYZ dir, double length)
        {
            if (length <= Tolerance)
                return 0;
            // Signed distance along the plan axis from Left; points before Left give negative
            // values.
            return (point.X - Left.X) * dir.X + (point.Y - Left.Y) * dir.Y;
        }

        private static Curve GetCurve(Element beam)
        {
            return (beam.Location as LocationCurve).Curve;
        }

        private static XYZ FarEnd(Curve curve, Curve neighbour)
        {
            XYZ mid = (neighbour.GetEndPoint(0) + neighbour.GetEndPoint(1)) / 2;
            XYZ p0 = curve.GetEndPoint(0);
            XYZ p1 = curve.GetEndPoint(1);
            // For a first span (0,0,0)-(5,0,0) with a neighbour midpoint at (7.5,0,0), the point
            // (0,0,0) is farther and becomes the unit end.
            return p0.DistanceTo(mid) > p1.DistanceTo(mid) ? p0 : p1;
        }
    }

    /// <summary>
    /// 梁的钢筋信息：集中标注的通长筋与各跨的上、下部纵筋（跨上没有时取通长筋）
    /// </summary>
    public static class BeamRebarObtain
    {
        /// <summary>
        /// The through bars are read only from the first span's parameters and apply to the whole
        /// beam.
        /// </summary>
        public static void ObtainFocusInfo(BeamUnit unit, ref GLDModel.GModel.Structure.GBeamElement beam)
        {
            beam.TopThroughBar = ElementUtil.GetParaValueByName(unit.GetFirstSpan(), "上部通长筋", true);
            beam.BottomThroughBar = ElementUtil.GetParaValueByName(unit.GetFirstSpan(), "下部通长筋", true);
        }

        public static void ObtainSpanRebarInfo(Element ele, string strTopThroughBar, string strBottomThroughBar, ref GLDModel.GModel.Structure.BeamSpan span)
        {
            span.TopBar = ElementUtil.GetParaValueByName(ele, "上部纵筋", true);
            // An empty span value falls back to the matching through bar passed in.
            if (string.IsNullOrEmpty(span.TopBar))
                span.TopBar = strTopThroughBar;
            span.BottomBar = ElementUtil.GetParaValueByName(ele, "下部纵筋", true);
            if (string.IsNullOrEmpty(span.BottomBar))
                span.BottomBar = strBottomThroughBar;
        }
    }
}
