// Stand-in for the Autodesk Revit API: curves (Curve, Line, Arc), curve containers and intersection results.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB
{
    public abstract class Curve : GeometryObject
    {
        internal const double Eps = 1.0e-6;
        internal double t0, t1;
        internal bool bound = true;

        internal abstract XYZ PointAt(double t);
        internal abstract XYZ DerivativeAt(double t, int order);
        internal abstract Curve Copy();
        // parameter of the point of the unbounded curve nearest to p
        internal abstract double ClosestParameter(XYZ p);

        public double Length { get { return bound ? SpeedFactor * (t1 - t0) : double.PositiveInfinity; } }
        internal abstract double SpeedFactor { get; }

        /// <summary>
        /// Any index other than 0 returns the end parameter in this stub, while Revit throws
        /// ArgumentOutOfRangeException unless the index is 0 or 1.
        /// </summary>
        public double GetEndParameter(int index)
        {
            if (!bound) throw new InvalidOperationException("The curve is unbound.");
            return index == 0 ? t0 : t1;
        }

        public XYZ GetEndPoint(int index)
        {
            if (!bound) throw new InvalidOperationException("The curve is unbound.");
            if (index != 0 && index != 1) throw new ArgumentOutOfRangeException("index");
            return PointAt(index == 0 ? t0 : t1);
        }

        public XYZ Evaluate(double parameter, bool normalized)
        {
            return PointAt(normalized ? t0 + parameter * (t1 - t0) : parameter);
        }

        public Transform ComputeDerivatives(double parameter, bool normalized)
        {
            double t = normalized ? t0 + parameter * (t1 - t0) : parameter;
            XYZ d1 = DerivativeAt(t, 1), d2 = DerivativeAt(t, 2);
            XYZ bz = d1.CrossProduct(d2);
            return new Transform(PointAt(t), d1, d2, bz.Length < XYZ.Tolerance ? XYZ.Zero : bz.Normalize());
        }

        public abstract Curve CreateTransformed(Transform transform);

        public void MakeUnbound() { MakeUnboundCore(); bound = false; }
        internal virtual void MakeUnboundCore() { }

        public IList<XYZ> Tessellate()
        {
            int n = TessellationSegments();
            List<XYZ> pts = new List<XYZ>();
            for (int i = 0; i <= n; i++) pts.Add(PointAt(t0 + (t1 - t0) * i / n));
            return pts;
        }
        internal virtual int TessellationSegments() { return 1; }

        internal double Clamp(double t)
        {
            if (!bound) return t;
            return Math.Max(t0, Math.Min(t1, t));
        }

        internal bool InRange(double t)
        {
            double tol = Eps / SpeedFactor;
            return !bound || (t >= t0 - tol && t <= t1 + tol);
        }

        /// <summary>
        /// This stub's result has a null UVPoint and no curve parameter, while in Revit the
        /// projection result also reports the parameter of the nearest point on the curve.
        /// </summary>
        public IntersectionResult Project(XYZ point)
        {
            double t = Clamp(ClosestParameter(point));
            XYZ q = PointAt(t);
            return new IntersectionResult(q, null, q.DistanceTo(point));
        }

        public double Distance(XYZ point) { return Project(point).Distance; }

        public SetComparisonResult Intersect(Curve curve)
        {
            IntersectionResultArray results;
            return Intersect(curve, out results);
        }

        public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = new IntersectionResultArray();
            SetComparisonResult? same = CompareCoincident(curve);
            if (same.HasValue) return same.Value;
            foreach (XYZ p in CurveIntersections.Points(this, curve))
            {
                double ta = ClosestParameter(p), tb = curve.ClosestParameter(p);
                if (InRange(ta) && curve.InRange(tb))
                    resultArray.Add(new IntersectionResult(p, new UV(ta, tb), 0));
            }
            return resultArray.Size > 0 ? SetComparisonResult.Overlap : SetComparisonResult.Disjoint;
        }

        // result when both curves lie on one line/circle; null otherwise
        SetComparisonResult? CompareCoincident(Curve other)
        {
            if (!CurveIntersections.SameCarrier(this, other)) return null;
            if (!bound && !other.bound) return SetComparisonResult.Equal;
            // parameters of the other's ends on this carrier
            double a0, a1, b0, b1;
            if (!CurveIntersections.Ranges(this, other, out a0, out a1, out b0, out b1)) return SetComparisonResult.Disjoint;
            double tol = Eps;
            bool thisInOther = a0 >= b0 - tol && a1 <= b1 + tol;
            bool otherInThis = b0 >= a0 - tol && b1 <= a1 + tol;
            if (thisInOther && otherInThis) return SetComparisonResult.Equal;
            if (thisInOther) return SetComparisonResult.Subset;
            if (otherInThis) return SetComparisonResult.Superset;
            if (a1 < b0 - tol || b1 < a0 - tol) return SetComparisonResult.Disjoint;
            return SetComparisonResult.Overlap;
        }
    }

    public class Line : Curve
    {
        internal XYZ origin, direction;

        Line(XYZ origin, XYZ direction) { this.origin = origin; this.direction = direction; }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            double len = endpoint1.DistanceTo(endpoint2);
            if (len < 0.00256) throw new ArgumentException("Curve length is too small for Revit's tolerance.");
            Line l = new Line(endpoint1, (endpoint2 - endpoint1).Normalize());
            l.t0 = 0; l.t1 = len;
            return l;
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            Line l = new Line(origin, direction.Normalize());
            l.bound = false;
            return l;
        }

        public XYZ Direction { get { return direction; } }

        internal override double SpeedFactor { get { return 1; } }
        internal override XYZ PointAt(double t) { return origin + direction * t; }
        internal override XYZ DerivativeAt(double t, int order) { return order == 1 ? direction : XYZ.Zero; }
        internal override double ClosestParameter(XYZ p) { return (p - origin).DotProduct(direction); }

        internal override Curve Copy()
        {
            Line l = new Line(origin, direction);
            l.t0 = t0; l.t1 = t1; l.bound = bound;
            return l;
        }

        public override Curve CreateTransformed(Transform transform)
        {
            Line l = new Line(transform.OfPoint(origin), transform.OfVector(direction).Normalize());
            l.t0 = t0; l.t1 = t1; l.bound = bound;
            return l;
        }
    }

    public class Arc : Curve
    {
        internal XYZ center, xAxis, yAxis;
        internal double radius;

        Arc(XYZ center, double radius, XYZ xAxis, XYZ yAxis) { this.center = center; this.radius = radius; this.xAxis = xAxis; this.yAxis = yAxis; }

        internal static Arc Create(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis)
        {
            Arc a = new Arc(center, radius, xAxis, yAxis);
            a.t0 = startAngle; a.t1 = endAngle;
            return a;
        }

        public static Arc Create(XYZ end0, XYZ end1, XYZ pointOnArc)
        {
            XYZ u = end1 - end0, v = pointOnArc - end0;
            XYZ n = u.CrossProduct(v);
            if (n.Length < XYZ.Tolerance) throw new ArgumentException("The points are collinear.");
            // circumcentre of the three points
            XYZ c = end0 + (n.CrossProduct(u) * v.DotProduct(v) + v.CrossProduct(n) * u.DotProduct(u)) / (2 * n.DotProduct(n));
            double r = c.DistanceTo(end0);
            // end0 -> pointOnArc -> end1 runs counter-clockwise around the normal
            XYZ normal = (pointOnArc - end0).CrossProduct(end1 - pointOnArc).Normalize();
            XYZ x = (end0 - c).Normalize();
            XYZ y = normal.CrossProduct(x);
            Arc a = new Arc(c, r, x, y);
            double e = Math.Atan2((end1 - c).DotProduct(y), (end1 - c).DotProduct(x));
            if (e <= 0) e += 2 * Math.PI;
            a.t0 = 0; a.t1 = e;
            return a;
        }

        public XYZ Center { get { return center; } }
        public double Radius { get { return radius; } }
        public XYZ Normal { get { return xAxis.CrossProduct(yAxis); } }

        internal override double SpeedFactor { get { return radius; } }

        internal override XYZ PointAt(double t) { return center + (xAxis * Math.Cos(t) + yAxis * Math.Sin(t)) * radius; }

        internal override XYZ DerivativeAt(double t, int order)
        {
            return order == 1 ? (yAxis * Math.Cos(t) - xAxis * Math.Sin(t)) * radius
                              : (xAxis * Math.Cos(t) + yAxis * Math.Sin(t)) * -radius;
        }

        internal override double ClosestParameter(XYZ p)
        {
            XYZ d = p - center;
            double a = Math.Atan2(d.DotProduct(yAxis), d.DotProduct(xAxis));
            if (!bound) return a;
            // bring the angle into [t0, t0 + 2pi), then pick the nearer end when outside the arc
            while (a < t0) a += 2 * Math.PI;
            while (a >= t0 + 2 * Math.PI) a -= 2 * Math.PI;
            if (a > t1)
            {
                double toEnd = a - t1, toStart = t0 + 2 * Math.PI - a;
                if (toEnd > toStart) a -= 2 * Math.PI;
            }
            return a;
        }

        internal override void MakeUnboundCore() { t0 = 0; t1 = 2 * Math.PI; }

        /// <summary>
        /// This stub splits arcs into equal steps of at most 5 degrees (pi/36), with at least 2
        /// segments, so a half circle gives 36 segments and 37 points. Revit picks tessellation
        /// points by its own tolerance, so its point counts may differ.
        /// </summary>
        internal override int TessellationSegments() { return Math.Max(2, (int)Math.Ceiling((t1 - t0) / (Math.PI / 36))); }

        internal override Curve Copy()
        {
            Arc a = new Arc(center, radius, xAxis, yAxis);
            a.t0 = t0; a.t1 = t1; a.bound = bound;
            return a;
        }

        public override Curve CreateTransformed(Transform transform)
        {
            XYZ x = transform.OfVector(xAxis), y = transform.OfVector(yAxis);
            Arc a = new Arc(transform.OfPoint(center), radius * x.Length, x.Normalize(), y.Normalize());
            a.t0 = t0; a.t1 = t1; a.bound = bound;
            return a;
        }
    }

    // intersection points of the carriers (infinite line, full circle) of two curves
    static class CurveIntersections
    {
        const double Eps = Curve.Eps;

        internal static bool SameCarrier(Curve a, Curve b)
        {
            Line la = a as Line, lb = b as Line;
            if (la != null && lb != null)
                return la.direction.CrossProduct(lb.direction).Length < XYZ.Tolerance * 1000
                    && DistToLine(lb.origin, la) < Eps;
            Arc aa = a as Arc, ab = b as Arc;
            if (aa != null && ab != null)
                return aa.center.DistanceTo(ab.center) < Eps && Math.Abs(aa.radius - ab.radius) < Eps
                    && aa.Normal.CrossProduct(ab.Normal).Length < XYZ.Tolerance * 1000;
            return false;
        }

        // parameter ranges (in this curve's parametrisation) of both curves on a common carrier
        internal static bool Ranges(Curve a, Curve b, out double a0, out double a1, out double b0, out double b1)
        {
            a0 = a.bound ? a.t0 : double.NegativeInfinity; a1 = a.bound ? a.t1 : double.PositiveInfinity;
            b0 = double.NegativeInfinity; b1 = double.PositiveInfinity;
            if (!b.bound) return true;
            if (a is Line)
            {
                double p = a.ClosestParameter(b.GetEndPoint(0)), q = a.ClosestParameter(b.GetEndPoint(1));
                b0 = Math.Min(p, q); b1 = Math.Max(p, q);
                return true;
            }
            // arcs: compare angular intervals measured from a.t0, in radius units
            Arc arc = (Arc)a;
            Func<XYZ, double> ang = pt =>
            {
                XYZ d = pt - arc.center;
                double t = Math.Atan2(d.DotProduct(arc.yAxis), d.DotProduct(arc.xAxis));
                while (t < arc.t0 - Eps) t += 2 * Math.PI;
                return t;
            };
            bool sameSense = arc.Normal.DotProduct(((Arc)b).Normal) > 0;
            double s = ang(b.GetEndPoint(sameSense ? 0 : 1));
            b0 = s; b1 = s + (b.t1 - b.t0);
            a0 *= arc.radius; a1 *= arc.radius; b0 *= arc.radius; b1 *= arc.radius;
            return true;
        }

        static double DistToLine(XYZ p, Line l)
        {
            XYZ d = p - l.origin;
            return (d - l.direction * d.DotProduct(l.direction)).Length;
        }

        internal static List<XYZ> Points(Curve a, Curve b)
        {
            Line la = a as Line, lb = b as Line;
            Arc aa = a as Arc, ab = b as Arc;
            if (la != null && lb != null) return LineLine(la, lb);
            if (la != null && ab != null) return LineArc(la, ab);
            if (aa != null && lb != null) return LineArc(lb, aa);
            if (aa != null && ab != null) return ArcArc(aa, ab);
            return new List<XYZ>();
        }

        static List<XYZ> LineLine(Line a, Line b)
        {
            List<XYZ> res = new List<XYZ>();
            XYZ w = a.origin - b.origin;
            double bb = a.direction.DotProduct(b.direction);
            double d = 1 - bb * bb;
            if (d < 1e-12) return res;
            double e = a.direction.DotProduct(w), f = b.direction.DotProduct(w);
            double s = (bb * f - e) / d, t = (f - bb * e) / d;
            XYZ p = a.PointAt(s), q = b.PointAt(t);
            if (p.DistanceTo(q) < Eps) res.Add(p);
            return res;
        }

        static List<XYZ> LineArc(Line l, Arc c)
        {
            List<XYZ> res = new List<XYZ>();
            XYZ n = c.Normal;
            double dn = l.direction.DotProduct(n);
            if (Math.Abs(dn) > 1e-9)
            {
                XYZ p = l.PointAt((c.center - l.origin).DotProduct(n) / dn);
                if (Math.Abs(p.DistanceTo(c.center) - c.radius) < Eps) res.Add(p);
                return res;
            }
            if (Math.Abs((l.origin - c.center).DotProduct(n)) > Eps) return res;
            double t = (c.center - l.origin).DotProduct(l.direction);
            XYZ foot = l.PointAt(t);
            double h = foot.DistanceTo(c.center);
            if (h > c.radius + Eps) return res;
            double k = Math.Sqrt(Math.Max(0, c.radius * c.radius - h * h));
            res.Add(l.PointAt(t - k));
            if (k > Eps) res.Add(l.PointAt(t + k));
            return res;
        }

        static List<XYZ> ArcArc(Arc a, Arc b)
        {
            List<XYZ> res = new List<XYZ>();
            XYZ n = a.Normal;
            if (n.CrossProduct(b.Normal).Length > 1e-9 || Math.Abs((b.center - a.center).DotProduct(n)) > Eps) return res;
            XYZ dc = b.center - a.center;
            double d = dc.Length;
            if (d < Eps || d > a.radius + b.radius + Eps || d < Math.Abs(a.radius - b.radius) - Eps) return res;
            double x = (d * d + a.radius * a.radius - b.radius * b.radius) / (2 * d);
            double h = Math.Sqrt(Math.Max(0, a.radius * a.radius - x * x));
            XYZ ex = dc / d, ey = n.CrossProduct(ex);
            res.Add(a.center + ex * x + ey * h);
            if (h > Eps) res.Add(a.center + ex * x - ey * h);
            return res;
        }
    }

    public class IntersectionResult
    {
        internal IntersectionResult(XYZ point, UV uv, double distance)
        {
            XYZPoint = point; UVPoint = uv; Distance = distance;
        }

        public XYZ XYZPoint { get; private set; }
        public UV UVPoint { get; private set; }
        public double Distance { get; private set; }
    }

    public class IntersectionResultArray
    {
        readonly List<IntersectionResult> items = new List<IntersectionResult>();

        public IntersectionResultArray() { }

        internal void Add(IntersectionResult r) { items.Add(r); }

        public int Size { get { return items.Count; } }
        public bool IsEmpty { get { return items.Count == 0; } }

        [IndexerName("Element")]
        public IntersectionResult this[int index] { get { return items[index]; } }

        public IntersectionResult get_Item(int index) { return items[index]; }
    }

    public class CurveArray : IEnumerable
    {
        readonly List<Curve> items = new List<Curve>();

        public CurveArray() { }

        public int Size { get { return items.Count; } }
        public Curve this[int index] { get { return items[index]; } }
        public void Append(Curve curve) { items.Add(curve); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class CurveLoop
    {
        internal readonly List<Curve> Curves = new List<Curve>();

        public CurveLoop() { }

        /// <summary>
        /// This stub appends curves without any check, while Revit's CurveLoop.Append throws when
        /// the curve does not continue from the end of the previous curve.
        /// </summary>
        public void Append(Curve curve) { Curves.Add(curve); }
    }
}
